using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 연차_관리.Form_Main;
using static 연차_관리.Tests.도우미;

namespace 연차_관리.Tests
{
    /// <summary>
    /// Covers the edit forms for 직원 and 연차내역, checking the saved file and the grid.
    /// </summary>
    public class 수정_Tests
    {
        /// <summary>
        /// The second argument of 휴가 is the 연차ID; A1 is a two-day 반차 with 1 counted.
        /// </summary>
        private static Dictionary<string, C_연차내역> 연차내역()
        {
            return new Dictionary<string, C_연차내역>
            {
                ["A1"] = 휴가("홍길동", "2", "반차", "2024-03-04", "2024-03-05", "1"),
                ["A2"] = 휴가("김영희", "1", "연차", "2024-03-20", "2024-03-20", "1"),
            };
        }

        [Fact]
        public void 수정은_선택된_행이_없으면_열리지_않는다()
        {
            데이터(직원_둘(), 연차내역());
            using (Form_Main main = 시작())
            {
                // Calling 선택 with no keys clears the selection. Neither button may open a form, so
                // only the main window stays open.
                선택(필드<DataGridView>(main, "DBView_직원관리"));
                선택(main.DBView_연차내역);
                클릭(main, "Button_직원_수정");
                클릭(main, "Button_연차내역_수정");
                Assert.Single(Application.OpenForms.Cast<Form>());
            }
        }

        [Fact]
        public void 직원_한_명을_수정하면_파일과_목록에_반영된다()
        {
            var 직원 = 직원_둘();
            // 카카오톡 is not on the edit form, so this checks that saving keeps fields the form does
            // not show.
            직원["1002"].카카오톡 = "kakao_1002";
            데이터(직원);
            using (Form_Main main = 시작())
            {
                var 목록 = 필드<DataGridView>(main, "DBView_직원관리");
                선택(목록, "1002");
                var 예약 = 순서((f => f is Form_직원_수정, f =>
                {
                    필드<TextBox>(f, "TB_이름").Text = "김철수";
                    필드<ComboBox>(f, "CB_부서").SelectedItem = "경영지원팀";
                    필드<ComboBox>(f, "CB_재직").SelectedItem = "퇴사";
                    필드<DateTimePicker>(f, "DTP_퇴사일").Value = new DateTime(2024, 5, 31);
                    필드<TextBox>(f, "TB_비고").Text = "메모";
                    클릭(f, "Button_저장하기");
                }));
                클릭(main, "Button_직원_수정");
                예약.확인();

                C_직원 저장 = 읽기<Dictionary<string, C_직원>>("직원")["1002"];
                // 직급 and 입사일 were left alone and keep their seeded values; 퇴사일 is stored as
                // yyyy-MM-dd.
                Assert.Equal(("김철수", "경영지원팀", "대리", "퇴사", "2024-05-31", "메모", "2019-07-01", "kakao_1002"),
                    (저장.이름, 저장.부서, 저장.직급, 저장.재직, 저장.퇴사일, 저장.비고, 저장.입사일, 저장.카카오톡));
                Assert.Equal("홍길동", 읽기<Dictionary<string, C_직원>>("직원")["1001"].이름);
                // The grid row updates without a restart.
                Assert.Equal("김철수", 목록.Rows[1].Cells["이름"].Value);
            }
        }

        /// <summary>
        /// Opens 직원 수정 for the selected row, enters the values and saves; returns the warning shown.
        /// </summary>
        private static string 직원_수정_경고(Form_Main main, Action<Form> 입력)
        {
            string 내용 = null;
            var 예약 = 순서(
                (f => f is Form_직원_수정, f => { 입력(f); 클릭(f, "Button_저장하기"); f.Close(); }),
                (메시지, f => { 내용 = 메시지_내용(f); 누르기(f, DialogResult.OK); }));
            클릭(main, "Button_직원_수정");
            예약.확인();
            return 내용;
        }

        [Fact]
        public void 직원_이름이_비면_경고하고_저장하지_않는다()
        {
            데이터(직원_둘());
            using (Form_Main main = 시작())
            {
                선택(필드<DataGridView>(main, "DBView_직원관리"), "1001");
                string 내용 = 직원_수정_경고(main, f => 필드<TextBox>(f, "TB_이름").Text = "");

                Assert.Equal("이름을 입력해주세요.", 내용);
                // Comparing the serialized file with the seed proves nothing at all was written.
                Assert.Equal(Json(직원_둘()), Json(읽기<Dictionary<string, C_직원>>("직원")));
            }
        }

        [Fact]
        public void 재직_직원은_입사일이_오늘_뒤여도_저장되고_퇴사일이_입사일보다_빠르면_거부된다()
        {
            데이터(직원_둘());
            using (Form_Main main = 시작())
            {
                var 목록 = 필드<DataGridView>(main, "DBView_직원관리");
                // A 입사일 one year ahead is accepted for a 재직 employee.
                string 입사일 = DateTime.Today.AddYears(1).ToString("yyyy-MM-dd");
                선택(목록, "1001");
                var 예약 = 순서((f => f is Form_직원_수정, f =>
                {
                    필드<DateTimePicker>(f, "DTP_입사일").Value = DateTime.Today.AddYears(1);
                    클릭(f, "Button_저장하기");
                }));
                클릭(main, "Button_직원_수정");
                예약.확인();

                C_직원 저장 = 읽기<Dictionary<string, C_직원>>("직원")["1001"];
                // A 재직 employee keeps an empty 퇴사일.
                Assert.Equal((입사일, "재직", ""), (저장.입사일, 저장.재직, 저장.퇴사일));
                Assert.Equal(입사일, 목록.Rows[0].Cells["입사일"].Value);

                선택(목록, "1001");
                string 내용 = 직원_수정_경고(main, f =>
                {
                    필드<ComboBox>(f, "CB_재직").SelectedItem = "퇴사";
                    // Today is before the saved 입사일, which is one year ahead, so the save is
                    // refused.
                    필드<DateTimePicker>(f, "DTP_퇴사일").Value = DateTime.Today;
                });

                Assert.Equal("퇴사일은 입사일보다 빠를 수 없습니다.", 내용);
                Assert.Equal("재직", 읽기<Dictionary<string, C_직원>>("직원")["1001"].재직);
            }
        }

        /// <summary>
        /// Compares by serialized content rather than by reference.
        /// </summary>
        private static string Json(object 값) => Newtonsoft.Json.JsonConvert.SerializeObject(값);

        [Fact]
        public void 여러_직원은_체크한_항목만_바뀐다()
        {
            var 직원 = 직원_둘();
            직원["1001"].비고 = "기존";
            데이터(직원);
            using (Form_Main main = 시작())
            {
                // With two rows selected, only fields whose check box is ticked are applied.
                // Clearing 부서 and typing 비고 must change nothing.
                선택(필드<DataGridView>(main, "DBView_직원관리"), "1001", "1002");
                var 예약 = 순서((f => f is Form_직원_수정, f =>
                {
                    클릭(f, "Chk_직급");
                    필드<ComboBox>(f, "CB_직급").SelectedItem = "과장";
                    필드<ComboBox>(f, "CB_부서").SelectedIndex = -1;
                    필드<TextBox>(f, "TB_비고").Text = "바꾸지 않음";
                    클릭(f, "Button_저장하기");
                }));
                클릭(main, "Button_직원_수정");
                예약.확인();

                var 저장 = 읽기<Dictionary<string, C_직원>>("직원");
                // Each employee keeps their own 부서 and 비고: "기존" for 1001 and an empty value for
                // 1002.
                Assert.Equal(("과장", "영업팀", "기존"), (저장["1001"].직급, 저장["1001"].부서, 저장["1001"].비고));
                Assert.Equal(("과장", "개발팀", ""), (저장["1002"].직급, 저장["1002"].부서, 저장["1002"].비고));
            }
        }

        [Fact]
        public void 연차내역_하나를_수정하면_소진개수는_1일당_개수_곱하기_일수다()
        {
            데이터(직원_둘(), 연차내역());
            using (Form_Main main = 시작())
            {
                선택(main.DBView_연차내역, "A1");
                var 예약 = 순서((f => f is Form_연차내역_수정, f =>
                {
                    필드<ComboBox>(f, "CB_연차_종류").SelectedItem = "병가";
                    var 날짜 = 필드<Panel>(f, "Panel_연차").Controls.OfType<DateTimePicker>().ToList();
                    날짜[1].Value = new DateTime(2024, 3, 7);
                    var 개수 = 필드<TextBox_Number>(f, "TB_1일당_연차소진개수");
                    개수.Text = "0.5";
                    // The total is recomputed on key up, so setting Text alone is not enough.
                    호출(개수, "OnKeyUp", new KeyEventArgs(Keys.D5));
                    필드<TextBox>(f, "TB_비고").Text = "병원";
                    Assert.Equal("2 개", 필드<Label>(f, "Label_연차_소진_개수").Text);
                    클릭(f, "Button_저장하기");
                }));
                클릭(main, "Button_연차내역_수정");
                예약.확인();

                C_연차내역 저장 = 읽기<Dictionary<string, C_연차내역>>("연차내역")["A1"];
                // 연차ID follows the kind: 병가 gives "3".
                Assert.Equal(("3", "병가", "2024-03-04", "2024-03-07", "2", "병원"),
                    (저장.연차ID, 저장.연차종류, 저장.연차시작일, 저장.연차종료일, 저장.소진개수, 저장.비고));
                Assert.Equal("병가", main.DBView_연차내역.Rows[0].Cells["연차종류"].Value);
            }
        }

        [Fact]
        public void 하루_소진개수가_1보다_크면_오류를_보이고_저장하지_않는다()
        {
            데이터(직원_둘(), 연차내역());
            using (Form_Main main = 시작())
            {
                string 표시 = null, 내용 = null;
                선택(main.DBView_연차내역, "A1");
                var 예약 = 순서(
                    (f => f is Form_연차내역_수정, f =>
                    {
                        var 개수 = 필드<TextBox_Number>(f, "TB_1일당_연차소진개수");
                        // 1.5 per day is over the limit of 1, so the label shows an error and
                        // saving is refused.
                        개수.Text = "1.5";
                        호출(개수, "OnKeyUp", new KeyEventArgs(Keys.D5));
                        표시 = 필드<Label>(f, "Label_연차_소진_개수").Text;
                        클릭(f, "Button_저장하기");
                        // The refused form stays open and must be closed for the dialog to return.
                        f.Close();
                    }),
                    (메시지, f => { 내용 = 메시지_내용(f); 누르기(f, DialogResult.OK); }));
                클릭(main, "Button_연차내역_수정");
                예약.확인();

                Assert.Equal("연차 소진개수 오류", 표시);
                Assert.Equal("연차 소진 개수 오류가 발생했습니다.", 내용);
                Assert.Equal("1", 읽기<Dictionary<string, C_연차내역>>("연차내역")["A1"].소진개수);
            }
        }

        [Fact]
        public void 여러_연차내역의_종류를_한번에_바꾼다()
        {
            데이터(직원_둘(), 연차내역());
            using (Form_Main main = 시작())
            {
                string[] 종류 = null;
                선택(main.DBView_연차내역, "A1", "A2");
                var 예약 = 순서((f => f is Form_연차내역_수정, f =>
                {
                    var 콤보 = 필드<ComboBox>(f, "CB_연차_종류");
                    종류 = 콤보.Items.Cast<string>().ToArray();
                    콤보.SelectedItem = "병가";
                    클릭(f, "Button_저장하기");
                }));
                클릭(main, "Button_연차내역_수정");
                예약.확인();

                // Only 반차 and 병가 are offered when A1 and A2 are edited together.
                Assert.Equal(new[] { "반차", "병가" }, 종류);
                var 저장 = 읽기<Dictionary<string, C_연차내역>>("연차내역");
                Assert.All(저장.Values, x => Assert.Equal(("3", "병가"), (x.연차ID, x.연차종류)));
            }
        }
    }
}
