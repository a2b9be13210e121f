/*
 * Edits either one employee or several at once, depending on how many employee numbers are passed
 * in. The constructor fills the department and rank lists from the main form's 조직도, then Setting
 * lays out the form. With one employee, Setting loads that record into every field. With several,
 * it hides the per-person fields and shows a checkbox beside department, rank, annual-leave basis
 * and memo, keeping each input disabled until its box is checked. 저장 writes the edits into
 * main_Form.직원, writes the whole dictionary to main_Form.File_직원 as JSON, refreshes the "직원관리"
 * view and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace 연차_관리
{
    public partial class Form_직원_수정 : Form
    {
        /// <summary>
        /// A length above one selects the multi-employee layout and save path; otherwise only
        /// element 0 is loaded and edited.
        /// </summary>
        private readonly string[] 사원번호_Array;
        /// <summary>
        /// The main form supplies 조직도, the 직원 dictionary, the file path and the view refresh; every
        /// read and write of employee data in this form goes through it.
        /// </summary>
        private Form_Main main_Form;

        /// <summary>
        /// Lets the single shared checkbox handler find the input that a given checkbox unlocks.
        /// </summary>
        private Dictionary<Custom_Checkbox, Control> Chk_항목;
        private Label label17;
        private Panel Panel_사용법_1인;
        private Label label13;
        private Label label14;
        private Label label12;
        private Label label11;
        private Panel panel1;
        private Label label10;
        private Panel panel2;
        private Panel Button_저장하기;
        private DateTimePicker DTP_퇴사일;
        private TextBox_Number TB_통상임금;
        private TextBox TB_비고;
        private Label label_비고;
        private Label label_퇴사일;
        private ComboBox CB_재직;
        private Label label_재직;
        private Label label_입사일;
        private DateTimePicker DTP_입사일;
        private Label label_통상임금;
        private TextBox TB_사원번호;
        private Label label_사원번호;
        private ComboBox CB_직급;
        private ComboBox CB_부서;
        private Label label_직급;
        private Label label_부서;
        private TextBox TB_이름;
        private Label label_이름;
        private Label label_연차기준;
        private ComboBox CB_연차기준;
        private Custom_Checkbox Chk_부서;
        private Custom_Checkbox Chk_직급;
        private Custom_Checkbox Chk_연차기준;
        private Custom_Checkbox Chk_비고;
        private Panel Panel_사용법_다수;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Panel panel4;
        private Label label7;
        private Label label18;
        private Label label19;
        private Custom_Checkbox custom_Checkbox1;
        private Label label1;
        private Label label8;

        /// <summary>
        /// InitializeComponent must run first because the later steps use the controls. The lists
        /// are filled before Setting so that CB_부서.SelectedItem and CB_직급.SelectedItem can match
        /// the stored values.
        /// </summary>
        public Form_직원_수정(string[] 사원번호_Array, Form_Main form)
        {
            InitializeComponent();
            main_Form = form;
            this.사원번호_Array = 사원번호_Array;
            조직도_불러오기();
            Setting();
            Chk_항목 = new Dictionary<Custom_Checkbox, Control>
            {
                { Chk_부서, CB_부서 },
                { Chk_직급, CB_직급 },
                { Chk_연차기준, CB_연차기준 },
                { Chk_비고, TB_비고 }
            };
        }

        /// <summary>
        /// Index 0 is "재직" in the designer's item list, so the leave-date picker is only usable for
        /// "퇴사". 저장 also ignores the picker's value while "재직" is selected.
        /// </summary>
        private void CB_재직_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 재직이지 이면 퇴사일은 비활성화
            if (CB_재직.SelectedIndex == 0)
            {
                DTP_퇴사일.Enabled = false;
            }
            // 재직이지 않으면 퇴사일을 활성화
            else
            {
                DTP_퇴사일.Enabled = true;
            }
        }

        private void 조직도_불러오기()
        {
            // Each entry's value is read as a JObject and sorted by its integer "Order". An entry
            // with no "Order" gets int.MaxValue and sorts last, so orders 2, missing, 1 come out
            // as 1, 2, missing. OrderBy is stable, so ties keep dictionary order.
            if (main_Form.조직도.TryGetValue("직급", out var jobs))
            {
                foreach (var job in jobs.OrderBy(x => ((JObject)x.Value)["Order"]?.Value<int>() ?? int.MaxValue))
                {
                    CB_직급.Items.Add(job.Key);
                }
            }
            if (main_Form.조직도.TryGetValue("부서", out var departments))
            {
                foreach (var department in departments.OrderBy(x => ((JObject)x.Value)["Order"]?.Value<int>() ?? int.MaxValue))
                {
                    CB_부서.Items.Add(department.Key);
                }
            }
        }

        private void Setting()
        {
            if (사원번호_Array.Length > 1)
            {
                label_이름.Visible = false;
                label_사원번호.Visible = false;
                label_통상임금.Visible = false;
                label_입사일.Visible = false;
                label_재직.Visible = false;
                label_퇴사일.Visible = false;

                TB_이름.Visible = false;
                TB_사원번호.Visible = false;
                TB_통상임금.Visible = false;
                DTP_입사일.Visible = false;
                CB_재직.Visible = false;
                DTP_퇴사일.Visible = false;

                // These inputs start disabled; checking the matching Chk_ box enables them through
                // 변경할_항목_선택.
                CB_부서.Enabled = false;
                CB_직급.Enabled = false;
                CB_연차기준.Enabled = false;
                TB_비고.Enabled = false;

                // Moves the four editable rows up into the space left by the hidden rows, 40 px
                // apart from y 83. The checkboxes sit left of the labels at x 25, and the save
                // button moves up to y 260.
                label_부서.Location = new Point(56, 86);
                CB_부서.Location = new Point(127, 83);
                label_직급.Location = new Point(56, 126);
                CB_직급.Location = new Point(127, 123);
                label_연차기준.Location = new Point(56, 166);
                CB_연차기준.Location = new Point(127, 163);
                label_비고.Location = new Point(56, 206);
                TB_비고.Location = new Point(127, 203);

                Chk_부서.Location = new Point(25, 80);
                Chk_직급.Location = new Point(25, 120);
                Chk_연차기준.Location = new Point(25, 160);
                Chk_비고.Location = new Point(25, 200);

                Chk_부서.Visible = true;
                Chk_직급.Visible = true;
                Chk_연차기준.Visible = true;
                Chk_비고.Visible = true;
                Button_저장하기.Location = new Point(Button_저장하기.Location.X, 260);
            }
            else
            {
                // Both help panels share location (334,0) and the same size. Panel_사용법_다수 was
                // added to Controls earlier, so it is in front by default; single mode must bring
                // the single-employee panel forward.
                Panel_사용법_1인.BringToFront();
                string 사원번호 = 사원번호_Array[0];
                var info = main_Form.직원[사원번호];
                TB_이름.Text = info.이름;
                TB_사원번호.Text = 사원번호;
                TB_사원번호.Enabled = false;
                CB_부서.SelectedItem = info.부서;
                CB_직급.SelectedItem = info.직급;
                TB_통상임금.Text = info.통상임금;
                // Dates are stored as "yyyy-MM-dd" strings by 저장 and parsed back here.
                DTP_입사일.Value = DateTime.Parse(info.입사일);
                CB_재직.SelectedItem = info.재직;
                // An empty leave date falls back to today so the picker still holds a value; it
                // stays disabled while the status is "재직".
                if (!string.IsNullOrWhiteSpace(info.퇴사일))
                {
                    DTP_퇴사일.Value = DateTime.Parse(info.퇴사일);
                }
                else
                {
                    DTP_퇴사일.Value = DateTime.Today;
                }
                // With no stored basis the combo stays unselected, and 저장 then writes null for
                // 연차기준.
                if (!string.IsNullOrWhiteSpace(info.연차기준))
                {
                    CB_연차기준.SelectedItem = info.연차기준;
                }
                TB_비고.Text = info.비고;
                if (CB_재직.SelectedItem.ToString() == "재직")
                {
                    DTP_퇴사일.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Unchecking clears a combo box's selection but leaves TB_비고's text. In the multi-employee
        /// save, an unchecked field is not written at all, so the cleared value is never saved.
        /// </summary>
        private void 변경할_항목_선택(object sender, EventArgs e)
        {
            Custom_Checkbox checkbox = sender as Custom_Checkbox;
            Control targetControl = Chk_항목[checkbox];
            targetControl.Enabled = checkbox.Checked; // 체크 상태에 따라 Enabled 변경
            if (!checkbox.Checked && targetControl is ComboBox combo)
            {
                // 비활성화될 때 SelectedIndex 초기화
                combo.SelectedIndex = -1;
            }
        }

        private void 저장(object sender, EventArgs e)
        {
            // Removing focus makes the current input run its leave and validation events before
            // the values are read.
            ActiveControl = null;

            if (사원번호_Array.Length == 1)
            {
                // 입력값 유효성 검사
                if (string.IsNullOrWhiteSpace(TB_이름.Text))
                {
                    MessageBox.Show("이름을 입력해주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // For example, a start date of 2020-03-01 with a leave date of 2020-02-01 and
                // status "퇴사" is rejected.
                if (CB_재직.SelectedItem.ToString() != "재직" && DTP_퇴사일.Value < DTP_입사일.Value)
                {
                    MessageBox.Show("퇴사일은 입사일보다 빠를 수 없습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var 직원번호 = TB_사원번호.Text;
                // An empty selection becomes "" for department and rank, but 연차기준 remains null.
                var 부서 = CB_부서.SelectedItem?.ToString() ?? "";
                var 직급 = CB_직급.SelectedItem?.ToString() ?? "";
                var 재직여부 = CB_재직.SelectedItem.ToString();
                var 연차기준 = CB_연차기준.SelectedItem?.ToString();
                // The leave date is blank while employed, otherwise "yyyy-MM-dd", which is the
                // format Setting parses back.
                var 퇴사일 = 재직여부 == "재직" ? "" : DTP_퇴사일.Value.ToString("yyyy-MM-dd");
                var info = new Form_Main.C_직원
                {
                    이름 = TB_이름.Text,
                    카카오톡 = main_Form.직원[직원번호].카카오톡,
                    부서 = 부서,
                    직급 = 직급,
                    통상임금 = TB_통상임금.Text,
                    연차기준 = 연차기준,
                    입사일 = DTP_입사일.Value.ToString("yyyy-MM-dd"),
                    재직 = CB_재직.SelectedItem.ToString(),
                    퇴사일 = 퇴사일,
                    비고 = TB_비고.Text
                };
                // The whole record is replaced; 카카오톡, which is not on this form, is carried over.
                main_Form.직원[직원번호] = info;
            }
            else
            {
                var 부서 = CB_부서.SelectedItem?.ToString() ?? "";
                var 직급 = CB_직급.SelectedItem?.ToString() ?? "";
                var 연차기준 = CB_연차기준.SelectedItem?.ToString();
                var 비고 = TB_비고.Text;

                // Numbers not found in 직원 are skipped without a message.
                foreach (string 직원번호 in 사원번호_Array)
                {
                    if (main_Form.직원.ContainsKey(직원번호))
                    {
                        // Only checked fields are overwritten, each with the same value for every
                        // listed employee; unchecked fields keep each employee's existing data.
                        if (Chk_부서.Checked) main_Form.직원[직원번호].부서 = 부서;
                        if (Chk_직급.Checked) main_Form.직원[직원번호].직급 = 직급;
                        if (Chk_연차기준.Checked) main_Form.직원[직원번호].연차기준 = 연차기준;
                        if (Chk_비고.Checked) main_Form.직원[직원번호].비고 = 비고;
                    }
                }
            }

            //JSON으로 변환 후, text 파일로 저장
            main_Form.Json_직원 = JsonConvert.SerializeObject(main_Form.직원, Formatting.Indented);
            // The whole dictionary, not just the edited records, is written out, replacing the
            // file's previous contents.
            System.IO.File.WriteAllText(main_Form.File_직원, main_Form.Json_직원);
            
            // 직원구분 뷰 업데이트
            main_Form.DBView_새로고침("직원관리");

            // The form closes only after the file is written and the main view is refreshed; an
            // early return from validation keeps the form open.
            Close();
        }
    }
}
