/*
 * Imports a batch of employees from an Excel workbook into the main form's employee dictionary.
 * The user first saves an embedded template and fills in its 양식 sheet, then picks the file with
 * the import button. File_Check opens it through Excel interop, 내용_확인 validates every row and
 * collects the passing row numbers in data_row, and 직원_추가 copies those rows into main_Form.직원. The
 * Excel objects live in fields shared by these steps, and 파일_종료 must run once after each
 * successful open to save, close, kill and release them. Nothing is written to disk until the form
 * closes, and then only if an import succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static 연차_관리.Form_Main;
using Excel = Microsoft.Office.Interop.Excel;

namespace 연차_관리
{
    /// <summary>
    /// Dialog form whose designer code sits in the same class; it reads and writes state owned by
    /// the Form_Main passed to the constructor.
    /// </summary>
    public class Form_직원_일괄_추가 : Form
    {
        /// <summary>
        /// Owner of the employee dictionary, the org chart lookups and the employee file path; all
        /// validation and the final save go through it.
        /// </summary>
        Form_Main main_Form;

        /// <summary>
        /// Declared but never started or read by this form.
        /// </summary>
        public Thread Thread_작업;
        /// <summary>
        /// Sheet row numbers, starting at 2, that passed every check in the last 내용_확인 call;
        /// cleared at the start of each validation.
        /// </summary>
        private List<int> data_row = new List<int>();

        /// <summary>
        /// Set by File_Check and released by 파일_종료 or by File_Check's own failure paths; they hold
        /// one open workbook at a time, so a second import may only start after 파일_종료 has run.
        /// </summary>
        Excel.Application excelApp;
        Excel.Workbook workbook;
        Excel.Worksheet 작업_시트;
        Excel.Worksheet sheet_사용법;
        Excel.Worksheet sheet_양식;
        /// <summary>
        /// Full path of the chosen workbook, reset to empty at the start of each file selection and
        /// used for the lock test, the Excel open and the log line.
        /// </summary>
        string file_Name = "";

        /// <summary>
        /// Used only to map the Excel window handle to its process id so the process can be killed
        /// after Quit.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Set only after 직원_추가 completes without an exception; read by 종료 to decide whether the
        /// dictionary is saved to disk.
        /// </summary>
        bool 변경 = false;
        public Form_직원_일괄_추가(Form_Main form)
        {
            InitializeComponent();
            main_Form = form;
        }

        #region 엑셀 양식 생성 및 데이터 가져오기 버튼
        /// <summary>
        /// Copies the template workbook embedded in the assembly to a path the user chooses; any
        /// failure while writing, such as a locked target file, shows a warning and leaves the user
        /// to retry.
        /// </summary>
        private void 양식_받기(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.InitialDirectory = "@";
                saveFileDialog.Filter = "엑셀 파일 (*.xlsx)|*.xlsx";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;

                // Cancelling the dialog does nothing and leaves no file.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The resource name must match the embedded template's namespace path
                        // exactly, or GetManifestResourceStream returns null.
                        string resourceName = "연차_관리.Resources.직원_양식.xlsx";

                        using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                        {
                            // Create truncates an existing file, so no old trailing bytes stay
                            // behind the template.
                            using (Stream fileStream = File.Create(saveFileDialog.FileName))
                            {
                                // With a null resource stream nothing is copied and an empty file
                                // is left with no warning.
                                resourceStream?.CopyTo(fileStream);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("양식 생성에 실패했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        //--==================================================--
        // 파일 선택 및 이동
        //--==================================================--
        private void 데이터_가져오기(object sender, EventArgs e)
        {
            // Disabled for the whole import so a second click cannot open another workbook into
            // the shared fields; every path below enables it again, either here or in 파일_종료.
            Button_데이터_가져오기.Enabled = false;

            if (File_Check() == false)
            {
                Button_데이터_가져오기.Enabled = true;
                return;
            }

            // On validation failure the workbook is closed here, since 직원_추가, which closes it
            // otherwise, is never reached.
            if (내용_확인() == false)
            {
                파일_종료();
                return;
            }

            // Only reached when every non-blank row passed, so data_row holds every row to import.
            직원_추가();
        }

        /// <summary>
        /// Returns true only when a file was chosen, is not locked by another process, opens in
        /// Excel and has both the 사용법 and 양식 sheets; on true the Excel fields are live and the
        /// caller is responsible for closing them.
        /// </summary>
        private bool File_Check()
        {
            file_Name = "";

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "@";
                openFileDialog.Filter = "엑셀 파일 (*.xlsx)|*.xlsx";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file_Name = openFileDialog.FileName;

                    try
                    {
                        // Opening with the default FileShare.None fails if another process, such
                        // as an open Excel window, holds the file, which is used as the "already
                        // open" test.
                        using (FileStream stream = File.Open(file_Name, FileMode.Open))
                        {
                            // 파일이 정상적으로 열리면 파일이 실행 중이 아님
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("해당 파일이 이미 실행 중입니다.\r\n\r\n파일을 종료한 뒤에 다시 시도하세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // A new Excel instance is started for every import, so each call that returns true
            // must be paired with 파일_종료.
            excelApp = new Excel.Application();
            try
            {
                workbook = excelApp.Workbooks.Open(file_Name);
            }
            catch
            {
                // A damaged file is refused like one not made from the template, and Excel is quit.
                MessageBox.Show("지정된 양식의 엑셀파일이 아닙니다.\r\n\r\n프로그램에서 양식을 다운받으세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                excelApp.Quit();
                Marshal.ReleaseComObject(excelApp);
                return false;
            }
            try
            {
                // Indexing a missing sheet name throws a COM exception, which is how a workbook
                // not made from the template is detected.
                sheet_사용법 = workbook.Worksheets["사용법"];
                sheet_양식 = workbook.Worksheets["양식"];
            }
            catch
            {
                MessageBox.Show("지정된 양식의 엑셀파일이 아닙니다.\r\n\r\n프로그램에서 양식을 다운받으세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Saving first clears the workbook's unsaved state, so Close does not stop on a
                // save prompt; 파일_종료 uses the same order.
                workbook.Save();
                workbook.Close();

                uint processId = 0;
                // The process id must be read from Hwnd before Quit, because the window handle is
                // gone afterwards.
                GetWindowThreadProcessId(new IntPtr(excelApp.Hwnd), out processId);

                excelApp.Quit();

                // The Excel process is killed after Quit so that no hidden EXCEL.EXE stays alive
                // holding the file.
                if (processId != 0)
                {
                    Process excelProcess = Process.GetProcessById((int)processId);
                    excelProcess.CloseMainWindow();
                    excelProcess.Refresh();
                    excelProcess.Kill();
                }

                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelApp);
                return false;
            }

            // The separator marks the start of one import attempt in the shared log box, which
            // keeps earlier attempts above it.
            TB_로그.AppendText(" ===================================================\r\n");
            TB_로그.AppendText($" {DateTime.Now.ToString("hh:mm:ss")} | {Path.GetFileName(file_Name)} 파일 실행 완료\r\n");

            return true;
        }

        /// <summary>
        /// Scans rows 2 to max_row of the 양식 sheet in two passes and returns true only if at least
        /// one row passed, no row failed and no employee number in column D is shown coloured. Each
        /// failure is logged with its row number so the user can fix the sheet and try again. For
        /// example, row 5 with a blank name but valid other cells logs "5번 행 - 이름 누락", is left out
        /// of data_row, and makes the whole call return false.
        /// </summary>
        private bool 내용_확인()
        {
            // Cleared so rows from an earlier attempt in the same form session cannot leak into
            // this import.
            data_row.Clear();

            TB_로그.AppendText($" {DateTime.Now.ToString("hh:mm:ss")} | 직원정보 확인 중 ...\r\n");
            // True while every check has passed; any failed check on any row sets it to false, and
            // then nothing at all is added.
            bool 모두_이상_없음 = true;

            // Declared outside the loop; 직원_추가 reads the cells again rather than using these
            // values.
            string new_사원번호 = "";
            DateTime new_입사일 = DateTime.MinValue;
            string new_부서 = "";
            string new_직급 = "";

            // UsedRange may not start at row 1, so its first row is added to its row count; for
            // example Row 3 with 10 rows gives a last row of 12.
            int max_row = sheet_양식.UsedRange.Row + sheet_양식.UsedRange.Rows.Count - 1;  // 활성화되는 마지막 셀
            // Rows past 1000 are never validated and never imported, even if filled in.
            max_row = Math.Min(max_row, 1000);  // 최대 1000번까지만 확인

            // Row 1 is treated as the header, so data starts at row 2.
            for (int row = 2; row <= max_row; row++)
            {
                // Per-row flag that decides whether the row goes into data_row; all checks run
                // even after one fails, so every problem in the row is logged at once.
                bool 이상_없음 = true;

                // Columns A to F hold name, department, rank, employee number, hire date and note;
                // only F is optional and it is never validated.
                Excel.Range range = sheet_양식.Range[$"A{row}:F{row}"];

                // A row counts only if some cell in A to F holds non-blank text; fully blank rows
                // inside the range are skipped without any log line.
                if (range.Cells.Cast<Excel.Range>().Any(c => c.Value2 != null && c.Value2.ToString().Trim() != ""))
                {
                    // 이름
                    if (sheet_양식.Cells[row, 1].Value2 == null || string.IsNullOrEmpty(sheet_양식.Cells[row, 1].Value2.ToString().Trim()))
                    {
                        TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 이름 누락\r\n", DateTime.Now.ToString("hh:mm:ss"), row));
                        모두_이상_없음 = false;
                        이상_없음 = false;
                    }

                    // 사원번호
                    if (sheet_양식.Cells[row, 4].Value2 == null || string.IsNullOrEmpty(sheet_양식.Cells[row, 4].Value2.ToString().Trim()))
                    {
                        TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 사원번호 누락\r\n", DateTime.Now.ToString("hh:mm:ss"), row));
                        모두_이상_없음 = false;
                        이상_없음 = false;
                    }
                    else
                    {
                        // Reused across rows, so it is only meaningful in the branch that has just
                        // assigned it.
                        new_사원번호 = sheet_양식.Cells[row, 4].Value2.ToString().Trim();

                        // 중복 확인
                        if (main_Form.직원.ContainsKey(new_사원번호))
                        {
                            TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 사원번호 중복  (중복된 사원번호 : {2})\r\n", DateTime.Now.ToString("hh:mm:ss"), row, new_사원번호));
                            모두_이상_없음 = false;
                            이상_없음 = false;
                        }
                    }

                    // 입사일
                    if (sheet_양식.Cells[row, 5].Value2 == null || string.IsNullOrEmpty(sheet_양식.Cells[row, 5].Value2.ToString().Trim()))
                    {
                        TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 입사일 누락\r\n", DateTime.Now.ToString("hh:mm:ss"), row));
                        모두_이상_없음 = false;
                        이상_없음 = false;
                    }
                    else
                    {
                        // 날짜 확인
                        var value = sheet_양식.Cells[row, 5].Value2;
                        // Excel returns a date cell as a double OA date; a date typed as text
                        // comes back as a string and is rejected as a format error rather than
                        // parsed.
                        if (value is double)            // 날짜가 숫자일 때
                            new_입사일 = DateTime.FromOADate((double)value);
                        else                            // 날짜가 텍스트일 때
                            new_입사일 = DateTime.MinValue;

                        if (new_입사일 == DateTime.MinValue) // 날짜를 변환하지 못했을 경우
                        {
                            TB_로그.AppendText(string.Format(" {0:HH:mm:ss} | {1}번 행 - 입사일 형식 오류\r\n", DateTime.Now, row));
                            모두_이상_없음 = false;
                            이상_없음 = false;
                        }
                    }

                    // B
                    #region B
                    // 부서
                    if (sheet_양식.Cells[row, 2].Value2 == null || string.IsNullOrEmpty(sheet_양식.Cells[row, 2].Value2.ToString().Trim()))
                    {
                        TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 부서 누락\r\n", DateTime.Now.ToString("hh:mm:ss"), row));
                        모두_이상_없음 = false;
                        이상_없음 = false;
                    }
                    else
                    {
                        new_부서 = sheet_양식.Cells[row, 2].Value2.ToString().Trim();

                        // 등록된 부서인지 확인
                        if (main_Form.조직도["부서"].ContainsKey(new_부서) == false)
                        {
                            TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 미등록 부서  (미등록 부서 : {2})\r\n", DateTime.Now.ToString("hh:mm:ss"), row, new_부서));
                            모두_이상_없음 = false;
                            이상_없음 = false;
                        }
                    }

                    #endregion

                    // C
                    #region C
                    // 직급
                    if (sheet_양식.Cells[row, 3].Value2 == null || string.IsNullOrEmpty(sheet_양식.Cells[row, 3].Value2.ToString().Trim()))
                    {
                        TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 직급 누락\r\n", DateTime.Now.ToString("hh:mm:ss"), row));
                        모두_이상_없음 = false;
                        이상_없음 = false;
                    }
                    else
                    {
                        new_직급 = sheet_양식.Cells[row, 3].Value2.ToString().Trim();

                        // 등록된 직급인지 확인
                        if (main_Form.조직도["직급"].ContainsKey(new_직급) == false)
                        {
                            TB_로그.AppendText(string.Format(" {0} | {1}번 행 - 미등록 직급  (미등록 직급 : {2})\r\n", DateTime.Now.ToString("hh:mm:ss"), row, new_직급));
                            모두_이상_없음 = false;
                            이상_없음 = false;
                        }
                    }
                    #endregion

                    if (이상_없음)
                    {
                        // Only rows with no failed check are recorded, so the length of data_row
                        // is the count reported after import.
                        data_row.Add(row);
                    }
                }

                // Each row's Range is released inside the loop so the COM references do not pile
                // up over as many as 999 rows.
                Marshal.ReleaseComObject(range);
            }

            // This pass only detects duplicates inside the sheet itself; the first pass checked
            // each number against main_Form.직원 alone, so two identical new numbers both pass
            // there.
            for (int row = 2; row <= max_row; row++)
            {
                // 엑셀 배경색으로 중읍 여부 확인
                Excel.Range range = sheet_양식.Cells[row, 4];

                // Column D of the template is expected to carry conditional formatting that
                // colours repeated employee numbers, so DisplayFormat is read rather than
                // Interior; xlColorIndexNone means no fill is shown.
                if ((int)range.DisplayFormat.Interior.ColorIndex == (int)Excel.XlColorIndex.xlColorIndexNone)
                {
                    // 배경에 색이 표시되지 않음(정상코드)
                }
                else
                {
                    // Released here because the break skips the release at the bottom of the loop.
                    Marshal.ReleaseComObject(range);

                    // 색상이 표시되면 (배경에 색이 표시되면 == 사원번호가 중복되었다는 의미)
                    TB_로그.AppendText($" {DateTime.Now:HH:mm:ss} | 입력한 사원번호 중에 중복된 값이 있습니다.\r\n");

                    // Rows already in data_row stay there, but the false result keeps 직원_추가 from
                    // running.
                    모두_이상_없음 = false;
                    // One coloured cell is enough to fail the whole import, so the scan stops at
                    // the first one.
                    break;
                }

                Marshal.ReleaseComObject(range);
            }

            // Checked before 모두_이상_없음, so a sheet with no usable row reports "no data" even if
            // other rows also failed.
            if (data_row.Count == 0)
            {
                TB_로그.AppendText($" {DateTime.Now.ToString("hh:mm:ss")} | 입력된 정보가 없습니다.\r\n");
                MessageBox.Show("직원 추가에 실패했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (모두_이상_없음)
            {
                TB_로그.AppendText($" {DateTime.Now.ToString("hh:mm:ss")} | 직원정보 확인 완료\r\n");
                return true;
            }
            else
            {
                TB_로그.AppendText($" {DateTime.Now.ToString("hh:mm:ss")} | 입력한 정보를 확인 후 다시 시도하세요.\r\n");
                MessageBox.Show("직원 추가에 실패했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
            
        /// <summary>
        /// Writes each row listed in data_row into main_Form.직원, keyed by employee number, and
        /// closes Excel in finally whether or not a row failed. Values are read from the sheet
        /// again with the same trimming as validation, and the hire date is stored as yyyy-MM-dd
        /// text. A new employee always starts as 재직, with empty 카카오톡, 통상임금 and 퇴사일 and a null 연차기준.
        /// If an exception stops the loop, the entries already written stay in the dictionary in
        /// memory, but 변경 stays false, so 종료 does not save them.
        /// </summary>
        private void 직원_추가()
        {
            try
            {
                // Reused for each listed row; these defaults are overwritten on every iteration.
                int row = 0;

                string 이름 = "";
                string 사원번호 = "";
                string 부서 = "";
                string 직급 = "";
                string 입사일 = "";
                string 비고 = "";

                for (int i = 0; i < data_row.Count; i++)
                {
                    // data_row holds sheet row numbers, so the value is passed straight to Cells
                    // without an offset.
                    row = data_row[i];

                    // 이름
                    이름 = sheet_양식.Cells[row, 1].Value2?.ToString()?.Trim() ?? "";

                    // 사원번호
                    사원번호 = sheet_양식.Cells[row, 4].Value2?.ToString()?.Trim() ?? "";

                    // 부서
                    부서 = sheet_양식.Cells[row, 2].Value2?.ToString()?.Trim() ?? "";

                    // 직급
                    직급 = sheet_양식.Cells[row, 3].Value2?.ToString()?.Trim() ?? "";

                    // 입사일
                    입사일 = DateTime.FromOADate((double)sheet_양식.Cells[row, 5].Value2).ToString("yyyy-MM-dd");

                    // 비고
                    비고 = sheet_양식.Cells[row, 6].Value2?.ToString()?.Trim() ?? "";

                    // 담기
                    main_Form.직원[사원번호] = new C_직원
                    {
                        이름 = 이름,
                        카카오톡 = "",
                        부서 = 부서,
                        직급 = 직급,
                        통상임금 = "",
                        연차기준 = null,
                        입사일 = 입사일,
                        재직 = "재직",
                        퇴사일 = "",
                        비고 = 비고,
                    };
                }

                // The count shown is the number of listed rows, all of which were written by the
                // loop above.
                TB_로그.AppendText($" {DateTime.Now.ToString("hh:mm:ss")} | 직원 {data_row.Count}명 추가 완료\r\n");

                MessageBox.Show("직원 추가가 완료되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is shown to the user; 파일_종료
                // still runs from finally before this return completes.
                MessageBox.Show($"직원 추가 중 오류가 발생했습니다.\r\n\r\n{ex}", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally { 파일_종료(); }

            // 정보가 변경됨
            변경 = true;
        }

        /// <summary>
        /// Saves and closes the workbook, quits Excel, kills its process by id and releases the COM
        /// objects, then enables the import button again. It assumes File_Check succeeded, because
        /// every Excel field, both sheets included, is dereferenced without a null check.
        /// </summary>
        private void 파일_종료()
        {
            // 작업 종료
            workbook.Save();
            // Closed before Hwnd is read and before Quit, so Excel has no open workbook left when
            // it exits.
            workbook.Close();

            // As in File_Check, the process id is taken from the window handle before Quit; if the
            // handle cannot be mapped, the id stays 0 and the kill step is skipped.
            uint processId = 0;
            GetWindowThreadProcessId(new IntPtr(excelApp.Hwnd), out processId);

            excelApp.Quit();

            // Kill ends an EXCEL.EXE that Quit alone can leave running while COM references are
            // still held.
            if (processId != 0)
            {
                Process excelProcess = Process.GetProcessById((int)processId);
                excelProcess.CloseMainWindow();
                excelProcess.Refresh();
                excelProcess.Kill();
            }

            // Released last, after the process has ended, and this includes the two sheets taken
            // in File_Check.
            Marshal.ReleaseComObject(workbook);
            Marshal.ReleaseComObject(sheet_사용법);
            Marshal.ReleaseComObject(sheet_양식);
            Marshal.ReleaseComObject(excelApp);

            // Re-enabled here because 데이터_가져오기 disabled it and only re-enables it itself when file
            // selection fails.
            Button_데이터_가져오기.Enabled = true;
        }
        #endregion

        #region 종료
        /// <summary>
        /// FormClosing handler; it runs on every close, including after a failed or never-started
        /// import, and in those cases it does nothing.
        /// </summary>
        private void 종료(object sender, FormClosingEventArgs e)
        {
            // The employee file is rewritten and the main view refreshed only after a successful
            // import; the whole dictionary is serialized, not just the new rows.
            if (변경)
            {
                // Json_직원 on the main form is kept equal to what is written, indented so the file
                // stays readable.
                main_Form.Json_직원 = Newtonsoft.Json.JsonConvert.SerializeObject(main_Form.직원, Newtonsoft.Json.Formatting.Indented);
                File.WriteAllText(main_Form.File_직원, main_Form.Json_직원);

                // Refreshes the main form's 직원관리 view so the added employees show without
                // reopening it.
                main_Form.DBView_새로고침("직원관리");
            }
        }
        #endregion

        #region 폼 디자이너
        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it, so Dispose only calls the
        /// base implementation.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel Panel_사용법;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel Button_양식_다운로드;
        private System.Windows.Forms.TextBox TB_로그;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Button_데이터_가져오기;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 973x557 window with the log box and the two icon panels used as buttons on
        /// the left, and a grey usage panel on the right starting at x 603. The template and import
        /// panels have their Click events wired to 양식_받기 and 데이터_가져오기, and FormClosing is wired to
        /// 종료.
        /// </summary>
        private void InitializeComponent()
        {
            this.label17 = new System.Windows.Forms.Label();
            this.Panel_사용법 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_로그 = new System.Windows.Forms.TextBox();
            this.Button_데이터_가져오기 = new System.Windows.Forms.Panel();
            this.Button_양식_다운로드 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Panel_사용법.SuspendLayout();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(65, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 25);
            this.label17.TabIndex = 29;
            this.label17.Text = "직원 일괄 추가";
            // 
            // Panel_사용법
            // 
            this.Panel_사용법.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Panel_사용법.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_사용법.Controls.Add(this.label2);
            this.Panel_사용법.Controls.Add(this.label1);
            this.Panel_사용법.Controls.Add(this.label13);
            this.Panel_사용법.Controls.Add(this.label14);
            this.Panel_사용법.Controls.Add(this.label12);
            this.Panel_사용법.Controls.Add(this.label11);
            this.Panel_사용법.Controls.Add(this.panel4);
            this.Panel_사용법.Controls.Add(this.panel3);
            this.Panel_사용법.Controls.Add(this.panel1);
            this.Panel_사용법.Controls.Add(this.label10);
            this.Panel_사용법.Location = new System.Drawing.Point(603, 0);
            this.Panel_사용법.Name = "Panel_사용법";
            this.Panel_사용법.Size = new System.Drawing.Size(370, 557);
            this.Panel_사용법.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.label2.Location = new System.Drawing.Point(223, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 19);
            this.label2.TabIndex = 8;
            this.label2.Text = "데이터 가져오기";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.label1.Location = new System.Drawing.Point(64, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 19);
            this.label1.TabIndex = 8;
            this.label1.Text = "양식 받기";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(31, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 20);
            this.label13.TabIndex = 5;
            this.label13.Text = "2.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.label14.Location = new System.Drawing.Point(54, 207);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(300, 38);
            this.label14.TabIndex = 4;
            this.label14.Text = "사용법을 숙지한 후 양식을 작성하고 데이터를\r\n가져오세요.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(31, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 20);
            this.label12.TabIndex = 3;
            this.label12.Text = "1.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(65, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 25);
            this.label11.TabIndex = 2;
            this.label11.Text = "사용 방법";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::연차_관리.Properties.Resources.Icon_업로드;
            this.panel4.Location = new System.Drawing.Point(185, 79);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(32, 32);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::연차_관리.Properties.Resources.Icon_양식_받기;
            this.panel3.Location = new System.Drawing.Point(26, 79);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(32, 32);
            this.panel3.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::연차_관리.Properties.Resources.Pic_안내문;
            this.panel1.Location = new System.Drawing.Point(26, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(32, 32);
            this.panel1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.label10.Location = new System.Drawing.Point(54, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(286, 38);
            this.label10.TabIndex = 0;
            this.label10.Text = "양식 파일에는 사용법 시트가 함께 포함되어\r\n있습니다.";
            // 
            // TB_로그
            // 
            this.TB_로그.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_로그.Location = new System.Drawing.Point(26, 130);
            this.TB_로그.Multiline = true;
            this.TB_로그.Name = "TB_로그";
            this.TB_로그.ReadOnly = true;
            this.TB_로그.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_로그.Size = new System.Drawing.Size(540, 399);
            this.TB_로그.TabIndex = 0;
            // 
            // Button_데이터_가져오기
            // 
            this.Button_데이터_가져오기.BackgroundImage = global::연차_관리.Properties.Resources.Icon_업로드;
            this.Button_데이터_가져오기.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_데이터_가져오기.Location = new System.Drawing.Point(534, 83);
            this.Button_데이터_가져오기.Name = "Button_데이터_가져오기";
            this.Button_데이터_가져오기.Size = new System.Drawing.Size(32, 32);
            this.Button_데이터_가져오기.TabIndex = 57;
            this.Button_데이터_가져오기.Tag = "재직";
            this.Button_데이터_가져오기.Click += new System.EventHandler(this.데이터_가져오기);
            // 
            // Button_양식_다운로드
            // 
            this.Button_양식_다운로드.BackgroundImage = global::연차_관리.Properties.Resources.Icon_양식_받기;
            this.Button_양식_다운로드.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_양식_다운로드.Location = new System.Drawing.Point(26, 83);
            this.Button_양식_다운로드.Name = "Button_양식_다운로드";
            this.Button_양식_다운로드.Size = new System.Drawing.Size(32, 32);
            this.Button_양식_다운로드.TabIndex = 57;
            this.Button_양식_다운로드.Tag = "재직";
            this.Button_양식_다운로드.Click += new System.EventHandler(this.양식_받기);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::연차_관리.Properties.Resources.Pic_직원_추가;
            this.panel2.Location = new System.Drawing.Point(26, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(32, 32);
            this.panel2.TabIndex = 28;
            // 
            // Form_직원_일괄_추가
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(973, 557);
            this.Controls.Add(this.TB_로그);
            this.Controls.Add(this.Button_데이터_가져오기);
            this.Controls.Add(this.Button_양식_다운로드);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel_사용법);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_직원_일괄_추가";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "직원 일괄 추가";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.종료);
            this.Panel_사용법.ResumeLayout(false);
            this.Panel_사용법.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
