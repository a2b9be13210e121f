/*
 * Checks the main window at start-up and the period filters on its three history grids. Each test
 * first writes fixed data through 데이터 and then opens Form_Main with 시작. Dialogs are handled by
 * pairs given to 순서: each pair is a test on the form and the steps to take on it. The pairs are
 * set up before the click that opens the dialog, and 예약.확인 runs after that click. Grids are judged
 * by the first-column values of the rows left visible.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 연차_관리.Tests.도우미;

namespace 연차_관리.Tests
{
    public class 시작_기간검색_Tests
    {
        /// <summary>
        /// Two employees with three leave records, two deductions and two allowance payments, dated
        /// around the search window of 2024-03-04 to 2024-03-10 used below, so each grid has rows
        /// both inside and outside that window.
        /// </summary>
        private static void 기간검색_데이터()
        {
            데이터(직원_둘(),
                new Dictionary<string, Form_Main.C_연차내역>
                {
                    ["A1"] = 휴가("홍길동", "1", "연차", "2024-03-01", "2024-03-05", "5"),
                    ["A2"] = 휴가("김영희", "1", "연차", "2024-03-20", "2024-03-20", "1"),
                    ["A3"] = 휴가("김영희", "2", "반차", "2024-03-10", "2024-03-12", "1.5"),
                },
                new Dictionary<string, Dictionary<string, string>>
                {
                    ["D1"] = new Dictionary<string, string> { ["이름"] = "홍길동", ["날짜"] = "2024-03-04", ["개수"] = "1" },
                    ["D2"] = new Dictionary<string, string> { ["이름"] = "김영희", ["날짜"] = "2024-04-01", ["개수"] = "2" },
                },
                new Dictionary<string, Dictionary<string, string>>
                {
                    ["S1"] = new Dictionary<string, string> { ["이름"] = "홍길동", ["날짜"] = "2024-02-29", ["금액"] = "100,000" },
                    ["S2"] = new Dictionary<string, string> { ["이름"] = "김영희", ["날짜"] = "2024-03-10", ["금액"] = "200,000" },
                });
        }

        private static string[] 보이는_번호(DataGridView dgv)
        {
            // Hidden rows are skipped, so after a filter only the matching rows remain; the first
            // cell holds the record's key, which the tests compare.
            return dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Visible).Select(x => x.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void 프로그램이_시작되어_창을_띄운다()
        {
            데이터();
            // Runs the built exe under mono from the test output folder; UseShellExecute is false
            // so it starts as a plain process.
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "연차_관리.exe")}\"") { UseShellExecute = false };
            using (Process process = Process.Start(info))
            {
                // The test passes only if the process is still running after five seconds, meaning
                // the window stayed open; a process still running is killed so it does not outlive
                // the test.
                bool 종료 = process.WaitForExit(5000);
                if (!종료) process.Kill();
                Assert.False(종료);
            }
        }

        [Fact]
        public void 시작하면_파일의_직원과_내역을_보여준다()
        {
            기간검색_데이터();
            using (Form_Main main = 시작())
            {
                var 직원관리 = 필드<DataGridView>(main, "DBView_직원관리");
                Assert.Equal(new[] { "1001", "1002" }, 보이는_번호(직원관리));
                Assert.Equal("사원번호", 직원관리.Columns[0].HeaderText);
                // Rows keep the file's order: index 1 is the second employee, and index 2 of the
                // leave grid is A3, which ends on 2024-03-12.
                Assert.Equal("김영희", 직원관리.Rows[1].Cells["이름"].Value);
                Assert.Equal("신청서번호", main.DBView_연차내역.Columns[0].HeaderText);
                Assert.Equal("2024-03-12", main.DBView_연차내역.Rows[2].Cells["연차종료일"].Value);
                Assert.Equal(new[] { "D1", "D2" }, 보이는_번호(main.DBView_공제내역));
                Assert.Equal("2", main.DBView_공제내역.Rows[1].Cells["개수"].Value);
                Assert.Equal("100,000", main.DBView_연차수당_내역.Rows[0].Cells["금액"].Value);
            }
        }

        /// <summary>
        /// With the window 2024-03-04 to 2024-03-10, A1 (03-01 to 03-05) and A3 (03-10 to 03-12)
        /// overlap it and stay, while A2 (03-20) goes. D1 on 03-04 stays and D2 on 04-01 goes. S2
        /// on 03-10 stays and S1 on 02-29 goes, so both end dates count as inside.
        /// </summary>
        [Theory]
        [InlineData("Button_연차내역_기간검색", "DBView_연차내역", "A1,A3")]
        [InlineData("Button_공제내역_기간검색", "DBView_공제내역", "D1")]
        [InlineData("Button_연차수당내역_기간검색", "DBView_연차수당_내역", "S2")]
        public void 기간_검색은_그_기간의_행만_남긴다(string 버튼, string 목록, string 남는_행)
        {
            기간검색_데이터();
            using (Form_Main main = 시작())
            {
                // The handler is registered before the click that opens the search dialog.
                var 예약 = 순서((f => f is Form_기간검색, f =>
                {
                    필드<DateTimePicker>(f, "DTP_시작일").Value = new DateTime(2024, 3, 4);
                    필드<DateTimePicker>(f, "DTP_종료일").Value = new DateTime(2024, 3, 10);
                    클릭(f, "Button_저장하기");
                }));
                클릭(main, 버튼);
                예약.확인();

                Assert.Equal(남는_행.Split(','), 보이는_번호(필드<DataGridView>(main, 목록)));
            }
        }

        [Fact]
        public void 시작일이_종료일보다_늦으면_경고하고_바꾸지_않는다()
        {
            기간검색_데이터();
            using (Form_Main main = 시작())
            {
                string 경고 = null;
                var 예약 = 순서(
                    (f => f is Form_기간검색, f =>
                    {
                        필드<DateTimePicker>(f, "DTP_시작일").Value = new DateTime(2024, 3, 10);
                        필드<DateTimePicker>(f, "DTP_종료일").Value = new DateTime(2024, 3, 4);
                        클릭(f, "Button_저장하기");
                        // After a rejected save the dialog is still open, so the handler closes it
                        // itself.
                        Assert.True(f.Visible);
                        f.Close();
                    }),
                    (메시지, f => { 경고 = 메시지_내용(f); 누르기(f, DialogResult.OK); }));
                클릭(main, "Button_공제내역_기간검색");
                예약.확인();

                Assert.Equal("검색 시작일과 종료일을 다시 확인하세요.", 경고);
                // The bounds must stay at MinValue and MaxValue, and with them both deduction rows
                // remain visible.
                Assert.Equal(DateTime.MinValue, main.공제내역_시작일);
                Assert.Equal(DateTime.MaxValue, main.공제내역_종료일);
                Assert.Equal(new[] { "D1", "D2" }, 보이는_번호(main.DBView_공제내역));
            }
        }
    }
}
