/*
 * Edits leave records held in main_Form.연차내역, chosen by their application numbers. With one
 * number, the form loads that record's name, type, dates and note, and rebuilds the date pickers.
 * It then recomputes the usage count as per-day usage times days into 연차일. With several numbers,
 * only the type can change. The constructor must fill the type combo and 연차_매핑 before Setting
 * runs, because Setting selects the record's type through that mapping. 저장 writes the changes into
 * the shared dictionary, rewrites the whole JSON file, refreshes the main view and closes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static 연차_관리.Form_Main;

namespace 연차_관리
{
    public class Form_연차내역_수정 : Form
    {
        /// <summary>
        /// Application numbers to edit. A length of exactly 1 selects single-record editing; any
        /// other length, including 0, takes the bulk branch in both Setting and 저장.
        /// </summary>
        private readonly string[] 신청서번호_Array;
        /// <summary>
        /// Owner of 연차내역, 구성 and the file path. This form changes the record objects in its 연차내역
        /// directly.
        /// </summary>
        private Form_Main main_Form;

        private Label label17;
        private Panel panel2;
        private Label Label_연차_소진_개수;
        private TextBox TB_비고;
        private Label label6;
        private Label label5;
        private Panel Panel_연차;
        private ComboBox CB_연차_종류;
        private Label label4;
        private Label label3;
        private RadioButton Check_기간_선택;
        private RadioButton Check_날짜_선택;
        private Panel Button_저장하기;
        private Panel Panel_사용법;
        private Label label13;
        private Label label12;
        private Label label11;
        private Panel panel1;
        private Label label10;
        private Label label1;
        private TextBox TB_이름;
        private Label label7;
        private Label label14;
        private TextBox_Number TB_1일당_연차소진개수;

        /// <summary>
        /// Maps a combo index to the type's ID and name. The single-record save takes the name from
        /// the combo text, and the bulk save takes it from Name here.
        /// </summary>
        private Dictionary<int, (string ID, string Name)> 연차_매핑 = new Dictionary<int, (string, string)>();
        /// <summary>
        /// Last computed total usage, where -1 means invalid or not yet computed. Only the
        /// single-record branch of 저장 checks it.
        /// </summary>
        private double 연차일 = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls both later calls use. Setting depends on
        /// CB_연차_종류_초기화, because its First lookup throws if the record's type ID is not in 연차_매핑.
        /// </summary>
        public Form_연차내역_수정(string[] 신청서번호_Array, Form_Main form)
        {
            InitializeComponent();

            this.신청서번호_Array = 신청서번호_Array;
            this.main_Form = form;

            CB_연차_종류_초기화();

            Setting();
        }

        /// <summary>
        /// Builds the type list so that each combo index is a key in 연차_매핑; later code reads the
        /// mapping by SelectedIndex, so items and mapping entries must be added together and in the
        /// same order.
        /// </summary>
        private void CB_연차_종류_초기화()
        {
            // The next combo index, raised only when an item is added, so the mapping keys stay 0
            // to Items.Count - 1.
            int i = 0;
            // For a single record, its current type goes in first at index 0, even if that type is
            // no longer active, so the record's existing value can always be selected.
            if (신청서번호_Array.Length == 1)
            {
                string 신청서번호 = 신청서번호_Array[0];
                var 신청서 = main_Form.연차내역[신청서번호];
                var 연차종류 = main_Form.구성["연차종류"][신청서.연차ID];

                CB_연차_종류.Items.Add(연차종류["이름"]);
                연차_매핑[i] = (신청서.연차ID, 연차종류["이름"]);
                i++;
            }

            // Lists active types in ascending numeric Order; int.Parse throws if an Order value is
            // not an integer. A type counts as active only when 상태 is exactly the string "true".
            foreach (var item in main_Form.구성["연차종류"].OrderBy(x => int.Parse(x.Value["Order"])))
            {
                if (item.Value["상태"] == "true")
                {
                    // When several records are edited at once, the type named "연차" is left out, so
                    // that bulk edits cannot switch records to it.
                    if (신청서번호_Array.Length > 1)
                    {
                        if (item.Value["이름"] == "연차")
                        {
                            continue;
                        }
                    }

                    // Skips a type already added at index 0, so the record's own type is not
                    // listed twice.
                    bool 중복확인 = 연차_매핑.Values.Any(x => x.ID == item.Key);

                    if (중복확인)
                    {
                        continue;
                    }

                    CB_연차_종류.Items.Add(item.Value["이름"]);
                    연차_매핑[i] = (item.Key, item.Value["이름"]);
                    i++;
                }
            }
        }

        /// <summary>
        /// In single mode this fills the controls from the stored record. In bulk mode it shrinks
        /// the form, hides all but the type row, and leaves the combo at index -1, so 저장 warns
        /// until a type is picked.
        /// </summary>
        private void Setting()
        {
            if (신청서번호_Array.Length == 1)
            {
                string 신청서번호 = 신청서번호_Array[0];
                var 신청서 = main_Form.연차내역[신청서번호];

                TB_이름.Text = 신청서.이름;
                // Setting SelectedIndex raises SelectedIndexChanged, which runs 연차_개수_계산 before
                // the date pickers are built; the call at the end of this block recalculates once
                // they exist.
                CB_연차_종류.SelectedIndex = 연차_매핑.First(x => x.Value.ID == 신청서.연차ID).Key;
                TB_비고.Text = 신청서.비고;
                // The date mode comes from the stored dates and cannot be changed here: equal
                // start and end dates mean single-date mode, anything else means period mode.
                Check_기간_선택.Enabled = false;
                Check_날짜_선택.Enabled = false;

                string 시작 = 신청서.연차시작일;
                string 종료 = 신청서.연차종료일;

                if (시작 == 종료)
                {
                    Check_날짜_선택.Checked = true;
                    Check_기간_선택.Checked = false;
                }
                else
                {
                    Check_날짜_선택.Checked = false;
                    Check_기간_선택.Checked = true;
                }

                // Stays 0 in single-date mode; only the period branch sets it and divides by it.
                double 경과일 = 0;
                // The pickers built below are the only DateTimePicker controls in Panel_연차, and
                // the day count in 연차_개수_계산 depends on that.
                Panel_연차.Controls.Clear();

                Font font = new Font("맑은 고딕", 10, FontStyle.Bold);
                Color Color_글씨 = Color.Black;

                if (Check_기간_선택.Checked)
                {
                    Label Label_연차_시작일 = new Label(); // 첫 번째 라벨 생성
                    Label_연차_시작일.Text = "연차 시작일";
                    Label_연차_시작일.Location = new Point(1, 10);
                    Label_연차_시작일.ForeColor = Color_글씨;
                    Label_연차_시작일.Font = font;
                    Panel_연차.Controls.Add(Label_연차_시작일); // 첫 번째 라벨 추가

                    Label Label_연차_종료일 = new Label();
                    Label_연차_종료일.Text = "연차 종료일";
                    Label_연차_종료일.Location = new Point(1, 80);
                    Label_연차_종료일.ForeColor = Color_글씨;
                    Label_연차_종료일.Font = font;
                    Panel_연차.Controls.Add(Label_연차_종료일);

                    // The start picker is added to Panel_연차 before the end picker. 연차_개수_계산 and 저장
                    // read the pickers by index 0 and 1, so this order must stay.
                    DateTimePicker dtp_시작 = new DateTimePicker();
                    dtp_시작.Location = new Point(6, 40);
                    // The handler is attached before Value is set, so the assignment can run
                    // 연차_개수_계산 while fewer than two pickers are in the panel. dayCount then stays
                    // 1, and the call at the end of this block corrects the result.
                    dtp_시작.ValueChanged += DTP_기간_Changed;
                    dtp_시작.TabStop = false;
                    // ParseExact with a null provider uses the current culture; a stored date not
                    // in yyyy-MM-dd form throws FormatException.
                    dtp_시작.Value = DateTime.ParseExact(시작, "yyyy-MM-dd", null);
                    Panel_연차.Controls.Add(dtp_시작);

                    DateTimePicker dtp_종료 = new DateTimePicker();
                    dtp_종료.Location = new Point(6, 110);
                    dtp_종료.ValueChanged += DTP_기간_Changed;
                    dtp_종료.TabStop = false;
                    dtp_종료.Value = DateTime.ParseExact(종료, "yyyy-MM-dd", null);
                    Panel_연차.Controls.Add(dtp_종료);

                    // Inclusive day count. For example, the 3rd to the 5th is 3 days.
                    경과일 = Math.Max(0, (dtp_종료.Value.Date - dtp_시작.Value.Date).TotalDays + 1);
                }
                else if (Check_날짜_선택.Checked)
                {
                    Label Label_연차_기간 = new Label(); // 첫 번째 라벨 생성
                    Label_연차_기간.Text = "연차 날짜";
                    Label_연차_기간.Location = new Point(1, 10);
                    Label_연차_기간.ForeColor = Color_글씨;
                    Label_연차_기간.Font = font;
                    Panel_연차.Controls.Add(Label_연차_기간); // 첫 번째 라벨 추가

                    DateTimePicker dtp_날짜 = new DateTimePicker();
                    dtp_날짜.Location = new Point(6, 40);
                    dtp_날짜.ValueChanged += DTP_기간_Changed;
                    dtp_날짜.TabStop = false;
                    dtp_날짜.Value = DateTime.ParseExact(시작, "yyyy-MM-dd", null);
                    Panel_연차.Controls.Add(dtp_날짜);
                }

                // The stored total usage, kept as text.
                string value = 신청서.소진개수;

                // For the "연차" type the per-day box stays hidden, and 연차_개수_계산 uses 1 per day.
                if (CB_연차_종류.SelectedItem.ToString() != "연차")
                {
                    label7.Visible = true;
                    TB_1일당_연차소진개수.Visible = true;

                    if (Check_날짜_선택.Checked)
                    {
                        // One day only, so the stored total is also the per-day figure.
                        TB_1일당_연차소진개수.Text = value;
                    }
                    else if (Check_기간_선택.Checked)
                    {
                        // In period mode the stored value is the total for the whole period, so it
                        // is divided back into a per-day figure. For example, 1.5 over 3 days
                        // gives 0.5.
                        TB_1일당_연차소진개수.Text = Convert.ToString(Convert.ToDouble(value) / 경과일);
                    }
                }

                연차_개수_계산();
            }
            else
            {
                // Bulk layout: the form is cut to 300 pixels high, and the type row and save
                // button are moved up into the visible area.
                this.Size = new Size(this.Width, 300);
                label1.Visible = false;
                label3.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                Label_연차_소진_개수.Visible = false;
                TB_이름.Visible = false;
                Check_날짜_선택.Visible = false;
                Check_기간_선택.Visible = false;
                Panel_연차.Visible = false;
                TB_1일당_연차소진개수.Visible = false;
                TB_비고.Visible = false;

                label4.Location = new Point(22, 86);
                CB_연차_종류.Location = new Point(119, 86);
                Button_저장하기.Location = new Point(26, 191);

                // Replaces the help text with the bulk-mode notice; the second help line is hidden
                // as not applicable.
                label10.Text = "다수의 내역을 수정할 때는 연차종류만\r\n변경할 수 있습니다.";
                label13.Visible = false;
                label14.Visible = false;
            }
        }

        /// <summary>
        /// Shared by every picker, so changing either date recomputes the total.
        /// </summary>
        private void DTP_기간_Changed(object sender, EventArgs e)
        {
            연차_개수_계산();
        }

        /// <summary>
        /// Recalculates on every key release, then returns focus to the box so the user can keep
        /// typing.
        /// </summary>
        private void TB_1일당_연차소진개수_KeyUp(object sender, KeyEventArgs e)
        {
            연차_개수_계산();
            TB_1일당_연차소진개수.Focus();
        }

        /// <summary>
        /// Sets 연차일 to per-day usage × number of days and shows it. On invalid input it sets 연차일 to
        /// -1, which 저장 treats as an error.
        /// </summary>
        private void 연차_개수_계산()
        {
            // The defaults are the per-day figure for the "연차" type and the day count kept when
            // period mode does not find exactly two pickers.
            double SubTotal = 1;
            double dayCount = 1;

            // The "연차" type always counts as a whole day, so the per-day box is ignored for it.
            if (CB_연차_종류.SelectedItem.ToString() == "연차")
            {
                SubTotal = 1;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(TB_1일당_연차소진개수.Text))
                {
                    Label_연차_소진_개수.Text = "연차 소진개수 오류";
                    연차일 = -1;
                    return;
                }
                else
                {
                    // Text that does not parse, such as a lone ".", is an error like an empty box.
                    if (!double.TryParse(TB_1일당_연차소진개수.Text, out SubTotal))
                    {
                        Label_연차_소진_개수.Text = "연차 소진개수 오류";
                        연차일 = -1;
                        return;
                    }
                }

                // Per-day usage above 1 is rejected. Values from 0 to 1 are accepted.
                if (SubTotal > 1)
                {
                    Label_연차_소진_개수.Text = "연차 소진개수 오류";
                    연차일 = -1;
                    return;
                }
            }

            if (Check_날짜_선택.Checked)
            {
                // In single-date mode there is only one picker, so this count is 1.
                dayCount = Panel_연차.Controls.OfType<DateTimePicker>().Count();
            }
            else if (Check_기간_선택.Checked)
            {
                var dtpList = Panel_연차.Controls.OfType<DateTimePicker>().ToList();
                if (dtpList.Count == 2)
                {
                    // Index 0 is the start picker and index 1 the end picker, following the order
                    // in which Setting added them.
                    DateTime startDate = dtpList[0].Value;
                    DateTime endDate = dtpList[1].Value;

                    // Compares full DateTime values, including time of day, not just dates.
                    if (startDate > endDate)
                    {
                        Label_연차_소진_개수.Text = "기간 설정 오류";
                        연차일 = -1;
                        return;
                    }

                    // Uses .Days on the difference between the full DateTime values, so the two
                    // pickers' times of day can affect the count. The +1 makes the end day
                    // inclusive.
                    dayCount = (endDate - startDate).Days + 1;
                }
            }

            // For example, 0.5 per day over a 3-day period gives 1.5, and the "연차" type over 4
            // days gives 4.
            연차일 = SubTotal * dayCount;
            Label_연차_소진_개수.Text = $"{연차일} 개";
        }

        /// <summary>
        /// Also runs when Setting assigns SelectedIndex while the form opens.
        /// </summary>
        private void CB_연차_종류_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the per-day input first and shows it again only for types other than "연차", so
            // it is never left visible for that type.
            this.label7.Visible = false;
            this.TB_1일당_연차소진개수.Visible = false;

            // -1 means nothing is chosen, as in the bulk form before the user picks a type.
            if (CB_연차_종류.SelectedIndex == -1)
            {
                return;
            }

            if (CB_연차_종류.SelectedItem.ToString() != "연차")
            {
                this.label7.Visible = true;
                this.TB_1일당_연차소진개수.Visible = true;
            }

            연차_개수_계산();
        }

        private void 저장(object sender, EventArgs e)
        {
            // Clearing the active control moves focus off the current editor before its value is
            // read.
            this.ActiveControl = null;

            if (CB_연차_종류.SelectedIndex == -1)
            {
                MessageBox.Show("연차종류를 선택해주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (신청서번호_Array.Length == 1)
            {
                string 신청서번호 = 신청서번호_Array[0];
                var 신청서 = main_Form.연차내역[신청서번호];

                if (CB_연차_종류.SelectedItem.ToString() == "연차")
                {
                    // The "연차" type must use at least one day. Other types may total 0 but not the
                    // -1 error value.
                    if (연차일 < 1)
                    {
                        MessageBox.Show("연차 소진 개수 오류가 발생했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    if (연차일 < 0)
                    {
                        MessageBox.Show("연차 소진 개수 오류가 발생했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // A period whose start and end fall on the same date is refused. That case belongs
                // to single-date mode, and the date mode is fixed when the form opens.
                if (Check_기간_선택.Checked)
                {
                    var dtp_Controls = Panel_연차.Controls.OfType<DateTimePicker>().ToList();
                    // Period mode always built two pickers in Setting, so both indexes exist here.
                    if (dtp_Controls[0].Value.Date == dtp_Controls[1].Value.Date)
                    {
                        MessageBox.Show("연차시작일과 연차종료일이 동일합니다.\r\n\r\n시작일과 종료일을 다르게 설정해주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                var dtpList = Panel_연차.Controls.OfType<DateTimePicker>().ToList();

                // The ID comes from the mapping and the name from the combo text; they match
                // because each pair was added at the same index.
                string 연차ID = 연차_매핑[CB_연차_종류.SelectedIndex].ID;
                string 연차종류 = CB_연차_종류.SelectedItem?.ToString() ?? "";
                string 소진개수 = 연차일.ToString();
                string 비고 = TB_비고.Text;
                string 연차시작일 = "";
                string 연차종료일 = "";

                if (Check_기간_선택.Checked)
                {
                    연차시작일 = dtpList[0].Value.ToString("yyyy-MM-dd");
                    연차종료일 = dtpList[1].Value.ToString("yyyy-MM-dd");
                }
                else
                {
                    // Start and end are both set to the single date, which Setting later
                    // recognises as single-date mode because 시작 equals 종료.
                    연차시작일 = dtpList[0].Value.ToString("yyyy-MM-dd");
                    연차종료일 = dtpList[0].Value.ToString("yyyy-MM-dd");
                }

                신청서.연차종류 = 연차종류;
                신청서.연차ID = 연차ID;
                신청서.연차시작일 = 연차시작일;
                신청서.연차종료일 = 연차종료일;
                신청서.소진개수 = 소진개수;
                신청서.비고 = 비고;

                // Writes the edited record back under the same application number.
                main_Form.연차내역[신청서번호] = 신청서;
            }
            else
            {
                // Dates and 소진개수 are not recalculated here, so each record keeps its stored values
                // under the new type.
                string 연차ID = 연차_매핑[CB_연차_종류.SelectedIndex].ID;

                // Only the type name and ID change. Application numbers missing from 연차내역 are
                // skipped silently.
                foreach (string 신청서번호 in 신청서번호_Array)
                {
                    if (main_Form.연차내역.ContainsKey(신청서번호))
                    {
                        // Looks up the same mapping entry as 연차ID above, so the stored name and ID
                        // stay paired.
                        main_Form.연차내역[신청서번호].연차종류 = 연차_매핑[CB_연차_종류.SelectedIndex].Name;

                        main_Form.연차내역[신청서번호].연차ID = 연차ID;
                    }
                }
            }

            // The whole 연차내역 collection is serialized and overwrites the file, then the main list
            // is refreshed. If the write throws, the in-memory changes stay but the form does not
            // close.
            main_Form.Json_연차내역 = JsonConvert.SerializeObject(main_Form.연차내역, Formatting.Indented);
            // WriteAllText replaces the entire file with the serialized collection.
            System.IO.File.WriteAllText(main_Form.File_연차내역, main_Form.Json_연차내역);

            // Refreshes the main form's 연차내역 view so the edits appear before this form closes.
            main_Form.DBView_새로고침("연차내역");
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The save button is a Panel whose Click runs 저장, and the per-day box
        /// starts hidden, with KeyUp wired. The combo is a DropDownList, so its text is always a
        /// listed item. The period radio starts checked, and Setting overrides that state.
        /// </summary>
        private void InitializeComponent()
        {
            this.label17 = new Label();
            this.panel2 = new Panel();
            this.Label_연차_소진_개수 = new Label();
            this.TB_비고 = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.Panel_연차 = new Panel();
            this.CB_연차_종류 = new ComboBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Check_기간_선택 = new RadioButton();
            this.Check_날짜_선택 = new RadioButton();
            this.Button_저장하기 = new Panel();
            this.Panel_사용법 = new Panel();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.panel1 = new Panel();
            this.label10 = new Label();
            this.label1 = new Label();
            this.TB_이름 = new TextBox();
            this.label7 = new Label();
            this.TB_1일당_연차소진개수 = new TextBox_Number();
            this.Panel_사용법.SuspendLayout();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("맑은 고딕", 14F, FontStyle.Bold);
            this.label17.Location = new Point(65, 23);
            this.label17.Name = "label17";
            this.label17.Size = new Size(140, 25);
            this.label17.TabIndex = 50;
            this.label17.Text = "연차 내역 수정";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::연차_관리.Properties.Resources.Pic_수정;
            this.panel2.Location = new Point(26, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(32, 32);
            this.panel2.TabIndex = 49;
            // 
            // Label_연차_소진_개수
            // 
            this.Label_연차_소진_개수.AutoSize = true;
            this.Label_연차_소진_개수.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.Label_연차_소진_개수.ForeColor = Color.Red;
            this.Label_연차_소진_개수.Location = new Point(131, 470);
            this.Label_연차_소진_개수.Name = "Label_연차_소진_개수";
            this.Label_연차_소진_개수.Size = new Size(36, 19);
            this.Label_연차_소진_개수.TabIndex = 79;
            this.Label_연차_소진_개수.Text = "0 개";
            // 
            // TB_비고
            // 
            this.TB_비고.Location = new Point(67, 505);
            this.TB_비고.Name = "TB_비고";
            this.TB_비고.Size = new Size(218, 23);
            this.TB_비고.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(22, 507);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 19);
            this.label6.TabIndex = 77;
            this.label6.Text = "비고";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(22, 470);
            this.label5.Name = "label5";
            this.label5.Size = new Size(103, 19);
            this.label5.TabIndex = 76;
            this.label5.Text = "연차 소진 개수";
            // 
            // Panel_연차
            // 
            this.Panel_연차.AutoScroll = true;
            this.Panel_연차.Location = new Point(20, 236);
            this.Panel_연차.Name = "Panel_연차";
            this.Panel_연차.Size = new Size(271, 142);
            this.Panel_연차.TabIndex = 75;
            // 
            // CB_연차_종류
            // 
            this.CB_연차_종류.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_연차_종류.FormattingEnabled = true;
            this.CB_연차_종류.Location = new Point(119, 133);
            this.CB_연차_종류.Name = "CB_연차_종류";
            this.CB_연차_종류.Size = new Size(140, 23);
            this.CB_연차_종류.TabIndex = 1;
            this.CB_연차_종류.SelectedIndexChanged += new EventHandler(this.CB_연차_종류_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(22, 134);
            this.label4.Name = "label4";
            this.label4.Size = new Size(70, 19);
            this.label4.TabIndex = 73;
            this.label4.Text = "연차 종류";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(22, 178);
            this.label3.Name = "label3";
            this.label3.Size = new Size(103, 19);
            this.label3.TabIndex = 72;
            this.label3.Text = "기간 설정 방법";
            // 
            // Check_기간_선택
            // 
            this.Check_기간_선택.AutoSize = true;
            this.Check_기간_선택.Checked = true;
            this.Check_기간_선택.Cursor = Cursors.Hand;
            this.Check_기간_선택.Location = new Point(152, 210);
            this.Check_기간_선택.Name = "Check_기간_선택";
            this.Check_기간_선택.Size = new Size(77, 19);
            this.Check_기간_선택.TabIndex = 71;
            this.Check_기간_선택.TabStop = true;
            this.Check_기간_선택.Text = "기간 선택";
            this.Check_기간_선택.UseVisualStyleBackColor = true;
            // 
            // Check_날짜_선택
            // 
            this.Check_날짜_선택.AutoSize = true;
            this.Check_날짜_선택.Cursor = Cursors.Hand;
            this.Check_날짜_선택.Location = new Point(152, 180);
            this.Check_날짜_선택.Name = "Check_날짜_선택";
            this.Check_날짜_선택.Size = new Size(77, 19);
            this.Check_날짜_선택.TabIndex = 2;
            this.Check_날짜_선택.Text = "날짜 선택";
            this.Check_날짜_선택.UseVisualStyleBackColor = true;
            // 
            // Button_저장하기
            // 
            this.Button_저장하기.BackgroundImage = global::연차_관리.Properties.Resources.Img_저장하기;
            this.Button_저장하기.BackgroundImageLayout = ImageLayout.None;
            this.Button_저장하기.Cursor = Cursors.Hand;
            this.Button_저장하기.Location = new Point(26, 551);
            this.Button_저장하기.Name = "Button_저장하기";
            this.Button_저장하기.Size = new Size(259, 44);
            this.Button_저장하기.TabIndex = 69;
            this.Button_저장하기.Click += new EventHandler(this.저장);
            // 
            // Panel_사용법
            // 
            this.Panel_사용법.BackColor = Color.FromArgb(242, 242, 242);
            this.Panel_사용법.BackgroundImageLayout = ImageLayout.None;
            this.Panel_사용법.Controls.Add(this.label13);
            this.Panel_사용법.Controls.Add(this.label14);
            this.Panel_사용법.Controls.Add(this.label12);
            this.Panel_사용법.Controls.Add(this.label11);
            this.Panel_사용법.Controls.Add(this.panel1);
            this.Panel_사용법.Controls.Add(this.label10);
            this.Panel_사용법.Location = new Point(315, 0);
            this.Panel_사용법.Name = "Panel_사용법";
            this.Panel_사용법.Size = new Size(358, 621);
            this.Panel_사용법.TabIndex = 82;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new Point(31, 143);
            this.label13.Name = "label13";
            this.label13.Size = new Size(22, 20);
            this.label13.TabIndex = 5;
            this.label13.Text = "2.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("맑은 고딕", 10F);
            this.label14.Location = new Point(54, 144);
            this.label14.Name = "label14";
            this.label14.Size = new Size(280, 19);
            this.label14.TabIndex = 4;
            this.label14.Text = "저장 전에 연차 소진 개수를 꼭 확인하세요.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new Point(31, 80);
            this.label12.Name = "label12";
            this.label12.Size = new Size(22, 20);
            this.label12.TabIndex = 3;
            this.label12.Text = "1.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("맑은 고딕", 14F, FontStyle.Bold);
            this.label11.Location = new Point(65, 23);
            this.label11.Name = "label11";
            this.label11.Size = new Size(95, 25);
            this.label11.TabIndex = 2;
            this.label11.Text = "사용 방법";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::연차_관리.Properties.Resources.Pic_안내문;
            this.panel1.Location = new Point(26, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(32, 32);
            this.panel1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("맑은 고딕", 10F);
            this.label10.Location = new Point(54, 81);
            this.label10.Name = "label10";
            this.label10.Size = new Size(216, 38);
            this.label10.TabIndex = 0;
            this.label10.Text = "다음 항목은 수정할 수 없습니다.\r\n- 연차 대상 직원, 기간 설정 방법";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(22, 86);
            this.label1.Name = "label1";
            this.label1.Size = new Size(103, 19);
            this.label1.TabIndex = 83;
            this.label1.Text = "연차 대상 직원";
            // 
            // TB_이름
            // 
            this.TB_이름.Enabled = false;
            this.TB_이름.Location = new Point(135, 86);
            this.TB_이름.Name = "TB_이름";
            this.TB_이름.Size = new Size(124, 23);
            this.TB_이름.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(22, 433);
            this.label7.Name = "label7";
            this.label7.Size = new Size(139, 19);
            this.label7.TabIndex = 85;
            this.label7.Text = "1일당 연차 소진개수";
            this.label7.Visible = false;
            // 
            // TB_1일당_연차소진개수
            // 
            this.TB_1일당_연차소진개수.AllowDecimal = true;
            this.TB_1일당_연차소진개수.Location = new Point(167, 432);
            this.TB_1일당_연차소진개수.Name = "TB_1일당_연차소진개수";
            this.TB_1일당_연차소진개수.Size = new Size(68, 23);
            this.TB_1일당_연차소진개수.TabIndex = 4;
            this.TB_1일당_연차소진개수.TextAlign = HorizontalAlignment.Center;
            this.TB_1일당_연차소진개수.Visible = false;
            this.TB_1일당_연차소진개수.KeyUp += new KeyEventHandler(this.TB_1일당_연차소진개수_KeyUp);
            // 
            // Form_연차내역_수정
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(673, 621);
            this.Controls.Add(this.TB_1일당_연차소진개수);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TB_이름);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Panel_사용법);
            this.Controls.Add(this.Label_연차_소진_개수);
            this.Controls.Add(this.TB_비고);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Panel_연차);
            this.Controls.Add(this.CB_연차_종류);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Check_기간_선택);
            this.Controls.Add(this.Check_날짜_선택);
            this.Controls.Add(this.Button_저장하기);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_연차내역_수정";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "연차 내역 수정";
            this.Panel_사용법.ResumeLayout(false);
            this.Panel_사용법.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
