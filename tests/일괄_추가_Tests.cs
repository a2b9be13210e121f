/*
 * Tests the bulk employee import: saving the Excel template to a chosen path, and reading
 * filled-in templates back while checking what is added to 직원 and saved. Input files are built
 * from the template embedded in the program's assembly, so they match the expected layout except
 * where a test breaks one on purpose. Each import goes through the main window's button, with 순서
 * pairs answering the import form, the file dialog and the closing message. The tests then check
 * the log and message the user would see.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using static 연차_관리.Form_Main;
using static 연차_관리.Tests.도우미;

namespace 연차_관리.Tests
{
    public class 일괄_추가_Tests
    {
        /// <summary>
        /// A GUID name keeps the files of different tests and runs apart; the files stay in the
        /// temp folder.
        /// </summary>
        private static string 새_경로() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

        /// <summary>
        /// The program's own template with the rows filled in from row 2 (이름, 부서, 직급, 사원번호, 입사일, 비고).
        /// </summary>
        private static string 양식_작성(params object[][] 행)
        {
            string 경로 = 새_경로();
            // The resource name must match the embedded template exactly; a wrong name gives a
            // null stream and no workbook.
            using (Stream 양식 = typeof(Form_Main).Assembly.GetManifestResourceStream("연차_관리.Resources.직원_양식.xlsx"))
            using (XLWorkbook workbook = new XLWorkbook(양식))
            {
                IXLWorksheet sheet = workbook.Worksheet("양식");
                // Row i goes to sheet row i + 2 because row 1 holds the headers; column j + 1
                // follows the header order.
                for (int i = 0; i < 행.Length; i++)
                {
                    for (int j = 0; j < 행[i].Length; j++)
                    {
                        // DateTime values become date cells and anything else becomes text, so a
                        // date passed as a string is stored as text; null leaves the cell empty,
                        // which is how a test leaves out a field.
                        if (행[i][j] is DateTime 날짜) sheet.Cell(i + 2, j + 1).Value = 날짜;
                        else if (행[i][j] != null) sheet.Cell(i + 2, j + 1).Value = 행[i][j].ToString();
                    }
                }
                workbook.SaveAs(경로);
            }
            return 경로;
        }

        /// <summary>
        /// Opens 일괄 추가 from the main window, imports the file and closes the form; gives the
        /// log and the message shown.
        /// </summary>
        private static (string 로그, string 내용) 가져오기(Form_Main main, string 경로)
        {
            string 로그 = null, 내용 = null;
            var 예약 = 순서(
                (f => f is Form_직원_일괄_추가, f =>
                {
                    // The path and the message are answered by the later pairs; the log is read
                    // after this click and before the form closes.
                    클릭(f, "Button_데이터_가져오기");
                    로그 = 필드<TextBox>(f, "TB_로그").Text;
                    f.Close();
                }),
                (파일_창, f => 파일_선택(f, 경로)),
                (메시지, f => { 내용 = 메시지_내용(f); 누르기(f, DialogResult.OK); }));
            클릭(main, "Button_직원_일괄_추가");
            예약.확인();
            return (로그, 내용);
        }

        [Fact]
        public void 양식_받기는_두_시트가_있는_양식을_저장한다()
        {
            데이터();
            string 경로 = 새_경로();
            // A larger file in its place must not leave bytes behind the template.
            File.WriteAllBytes(경로, new byte[100000]);
            using (Form_Main main = 시작())
            {
                var 예약 = 순서(
                    (f => f is Form_직원_일괄_추가, f => { 클릭(f, "Button_양식_다운로드"); f.Close(); }),
                    (파일_창, f => 파일_선택(f, 경로)),
                    (메시지, f => 누르기(f, DialogResult.OK)));
                클릭(main, "Button_직원_일괄_추가");
                예약.확인();
            }

            using (XLWorkbook workbook = new XLWorkbook(경로))
            {
                // The saved copy must keep both sheets in this order, with the six header cells
                // that 양식_작성 fills beneath.
                Assert.Equal(new[] { "사용법", "양식" }, workbook.Worksheets.Select(x => x.Name));
                Assert.Equal(new[] { "이름", "부서", "직급", "사원번호", "입사일", "비고" },
                    workbook.Worksheet("양식").Range("A1:F1").Cells().Select(x => x.GetString()));
            }
        }

        [Fact]
        public void 데이터_가져오기는_새_직원을_추가하고_닫을_때_저장한다()
        {
            데이터(직원_둘());
            string 경로 = 양식_작성(
                new object[] { "이순신", "영업팀", "과장", "2001", new DateTime(2024, 1, 2), "신규" },
                new object[] { "강감찬", "개발팀", "사원", "2002", new DateTime(2024, 2, 1) });
            using (Form_Main main = 시작())
            {
                var (로그, 내용) = 가져오기(main, 경로);

                Assert.Contains("직원 2명 추가 완료", 로그);
                Assert.Equal("직원 추가가 완료되었습니다.", 내용);
                // The stored data is read back rather than main.직원 alone: 2 existing employees
                // plus 2 imported ones make 4.
                var 저장 = 읽기<Dictionary<string, C_직원>>("직원");
                Assert.Equal(4, 저장.Count);
                C_직원 새_직원 = 저장["2001"];
                // The date cell comes back as yyyy-MM-dd text, 재직 is set to "재직", and 퇴사일 is
                // empty.
                Assert.Equal(("이순신", "영업팀", "과장", "2024-01-02", "재직", "", "신규"),
                    (새_직원.이름, 새_직원.부서, 새_직원.직급, 새_직원.입사일, 새_직원.재직, 새_직원.퇴사일, 새_직원.비고));
                Assert.Equal(4, 필드<DataGridView>(main, "DBView_직원관리").Rows.Count);
            }
        }

        [Theory]
        [InlineData("이름", "2번 행 - 이름 누락")]
        [InlineData("등록된 사원번호", "2번 행 - 사원번호 중복  (중복된 사원번호 : 1001)")]
        [InlineData("겹친 사원번호", "입력한 사원번호 중에 중복된 값이 있습니다.")]
        [InlineData("부서", "2번 행 - 미등록 부서  (미등록 부서 : 총무팀)")]
        [InlineData("직급", "2번 행 - 미등록 직급  (미등록 직급 : 이사)")]
        [InlineData("입사일", "2번 행 - 입사일 형식 오류")]
        [InlineData("시트", "지정된 양식의 엑셀파일이 아닙니다.")]
        public void 잘못된_양식은_알리고_아무도_추가하지_않는다(string 경우, string 기대)
        {
            데이터(직원_둘());
            // Both rows are valid as written, and each case changes one value; most expected
            // messages name row 2, the first data row, while the cross-row and sheet cases give a
            // message for the whole file.
            object[] 행 = { "이순신", "영업팀", "과장", "2001", new DateTime(2024, 1, 2) };
            object[] 다른_행 = { "강감찬", "개발팀", "사원", "2002", new DateTime(2024, 2, 1) };
            if (경우 == "이름") 행[0] = null;
            if (경우 == "등록된 사원번호") 행[3] = "1001";
            // Both rows then carry 2001, so the clash is within the file rather than with a stored
            // employee.
            if (경우 == "겹친 사원번호") 다른_행[3] = "2001";
            if (경우 == "부서") 행[1] = "총무팀";
            if (경우 == "직급") 행[2] = "이사";
            // A string here is written as a text cell, which the import must reject as a join
            // date.
            if (경우 == "입사일") 행[4] = "2024-01-02";
            string 경로 = 양식_작성(행, 다른_행);
            if (경우 == "시트")
            {
                using (XLWorkbook workbook = new XLWorkbook(경로))
                {
                    // Renaming the data sheet leaves the file without a 양식 sheet.
                    workbook.Worksheet("양식").Name = "Sheet1";
                    workbook.Save();
                }
            }

            using (Form_Main main = 시작())
            {
                var (로그, 내용) = 가져오기(main, 경로);

                // The text may appear in the log or in the message box, so both are searched
                // together.
                Assert.Contains(기대, 로그 + 내용);
                // Even though only one row is bad, the valid row is not added either: the stored
                // keys and the in-memory 직원 still hold only the two starting employees.
                Assert.Equal(new[] { "1001", "1002" }, 읽기<Dictionary<string, C_직원>>("직원").Keys);
                Assert.Equal(2, main.직원.Count);
            }
        }
    }
}
