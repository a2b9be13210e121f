using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace 연차_관리
{
    /// <summary>
    /// The main window. It reads the JSON files of the Data folder beside the exe at start, lists
    /// them, opens the edit dialogs and the period search from those lists, and hosts the settings.
    /// </summary>
    public class Form_Main : Form
    {
        public class C_직원
        {
            public string 이름 { get; set; }
            public string 카카오톡 { get; set; }
            public string 부서 { get; set; }
            public string 직급 { get; set; }
            public string 통상임금 { get; set; }
            public string 연차기준 { get; set; }
            public string 입사일 { get; set; }
            public string 재직 { get; set; }
            public string 퇴사일 { get; set; }
            public string 비고 { get; set; }
        }

        public class C_연차내역
        {
            public string 이름 { get; set; }
            public string 연차ID { get; set; }
            public string 연차종류 { get; set; }
            public string 연차시작일 { get; set; }
            public string 연차종료일 { get; set; }
            public string 소진개수 { get; set; }
            public string 비고 { get; set; }
        }

        // 사원번호 -> 직원. Json_* hold the text read or last written, File_* the paths.
        public Dictionary<string, C_직원> 직원;
        public string Json_직원;
        public string File_직원;

        // 신청서번호 -> 연차내역
        public Dictionary<string, C_연차내역> 연차내역;
        public string Json_연차내역;
        public string File_연차내역;

        // "부서" / "직급" -> name -> { "Order": n }
        public Dictionary<string, Dictionary<string, JObject>> 조직도;
        private string File_조직도;

        // "연차종류" -> id -> { 이름, Order, 상태, 이미지, 개수 }; "연차규정" -> "회사" -> the company leave rule
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> 구성;
        private string File_구성;

        // 번호 -> fields, with the date in "날짜"
        private Dictionary<string, Dictionary<string, string>> 공제내역;
        private Dictionary<string, Dictionary<string, string>> 연차수당내역;

        // DateTime.MinValue and DateTime.MaxValue mean no filter is set.
        public DateTime 연차내역_시작일 = DateTime.MinValue;
        public DateTime 연차내역_종료일 = DateTime.MaxValue;
        public DateTime 공제내역_시작일 = DateTime.MinValue;
        public DateTime 공제내역_종료일 = DateTime.MaxValue;
        public DateTime 연차수당내역_시작일 = DateTime.MinValue;
        public DateTime 연차수당내역_종료일 = DateTime.MaxValue;

        public Form_Main()
        {
            InitializeComponent();

            데이터_불러오기();
            DBView_새로고침("직원관리");
            DBView_새로고침("연차내역");
            DBView_새로고침("공제내역");
            DBView_새로고침("연차수당내역");
            설정_불러오기();
        }

        private void 데이터_불러오기()
        {
            string 폴더 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            File_직원 = Path.Combine(폴더, "직원.json");
            File_연차내역 = Path.Combine(폴더, "연차내역.json");
            File_조직도 = Path.Combine(폴더, "조직도.json");
            File_구성 = Path.Combine(폴더, "구성.json");

            Json_직원 = File.ReadAllText(File_직원);
            직원 = JsonConvert.DeserializeObject<Dictionary<string, C_직원>>(Json_직원);
            Json_연차내역 = File.ReadAllText(File_연차내역);
            연차내역 = JsonConvert.DeserializeObject<Dictionary<string, C_연차내역>>(Json_연차내역);
            공제내역 = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(Path.Combine(폴더, "공제내역.json")));
            연차수당내역 = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(Path.Combine(폴더, "연차수당내역.json")));
            조직도 = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, JObject>>>(File.ReadAllText(File_조직도));
            구성 = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, Dictionary<string, string>>>>(File.ReadAllText(File_구성));
        }

        #region 목록
        /// <summary>
        /// Refills the named list from memory and applies its period filter again.
        /// </summary>
        public void DBView_새로고침(string 대상)
        {
            if (대상 == "직원관리")
            {
                DBView_채우기(DBView_직원관리, "사원번호", typeof(C_직원).GetProperties().Select(x => x.Name), 직원);
            }
            else if (대상 == "연차내역")
            {
                DBView_채우기(DBView_연차내역, "신청서번호", typeof(C_연차내역).GetProperties().Select(x => x.Name), 연차내역);
                데이터_필터(DBView_연차내역);
            }
            else if (대상 == "공제내역")
            {
                DBView_채우기(DBView_공제내역, "번호", new[] { "날짜" }, 공제내역);
                데이터_필터(DBView_공제내역);
            }
            else if (대상 == "연차수당내역")
            {
                DBView_채우기(DBView_연차수당_내역, "번호", new[] { "날짜" }, 연차수당내역);
                데이터_필터(DBView_연차수당_내역);
            }
        }

        /// <summary>
        /// One row per record with its key first, then a column per field. A field that no column
        /// has yet gets one.
        /// </summary>
        private void DBView_채우기<T>(DataGridView dgv, string 키_이름, IEnumerable<string> 항목_이름, Dictionary<string, T> 데이터)
        {
            var 기록 = 데이터.ToDictionary(x => x.Key, x => JObject.FromObject(x.Value));
            dgv.Rows.Clear();

            foreach (string 이름 in new[] { 키_이름 }.Concat(항목_이름).Concat(기록.Values.SelectMany(x => x.Properties().Select(p => p.Name))))
            {
                if (!dgv.Columns.Contains(이름)) dgv.Columns.Add(이름, 이름);
            }

            foreach (var 항목 in 기록)
            {
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells[키_이름].Value = 항목.Key;
                foreach (JProperty 필드 in 항목.Value.Properties())
                {
                    row.Cells[필드.Name].Value = (string)필드.Value;
                }
            }
        }

        /// <summary>
        /// Shows only the rows whose dates fall in the grid's search period: for 연차내역 the leave
        /// period overlaps it, for the other lists the 날짜 lies in it.
        /// </summary>
        public void 데이터_필터(DataGridView dgv)
        {
            DateTime 시작일 = 연차수당내역_시작일;
            DateTime 종료일 = 연차수당내역_종료일;
            string 시작_열 = "날짜";
            string 종료_열 = "날짜";

            if (dgv == DBView_연차내역)
            {
                시작일 = 연차내역_시작일;
                종료일 = 연차내역_종료일;
                시작_열 = "연차시작일";
                종료_열 = "연차종료일";
            }
            else if (dgv == DBView_공제내역)
            {
                시작일 = 공제내역_시작일;
                종료일 = 공제내역_종료일;
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                DateTime 행_시작일 = DateTime.ParseExact(row.Cells[시작_열].Value.ToString(), "yyyy-MM-dd", null);
                DateTime 행_종료일 = DateTime.ParseExact(row.Cells[종료_열].Value.ToString(), "yyyy-MM-dd", null);
                row.Visible = 행_시작일 <= 종료일 && 행_종료일 >= 시작일;
            }
        }

        /// <summary>
        /// The first cell (사원번호 or 신청서번호) of each selected row, top to bottom.
        /// </summary>
        private string[] 선택된_번호(DataGridView dgv)
        {
            return dgv.SelectedRows.Cast<DataGridViewRow>().OrderBy(x => x.Index).Select(x => x.Cells[0].Value.ToString()).ToArray();
        }

        private void 직원_수정(object sender, EventArgs e)
        {
            string[] 사원번호_Array = 선택된_번호(DBView_직원관리);
            if (사원번호_Array.Length == 0) return;

            using (Form_직원_수정 form = new Form_직원_수정(사원번호_Array, this))
            {
                form.ShowDialog(this);
            }
        }

        private void 직원_일괄_추가(object sender, EventArgs e)
        {
            using (Form_직원_일괄_추가 form = new Form_직원_일괄_추가(this))
            {
                form.ShowDialog(this);
            }
        }

        private void 연차내역_수정(object sender, EventArgs e)
        {
            string[] 신청서번호_Array = 선택된_번호(DBView_연차내역);
            if (신청서번호_Array.Length == 0) return;

            using (Form_연차내역_수정 form = new Form_연차내역_수정(신청서번호_Array, this))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Each 기간 검색 button's Tag names the list it filters.
        /// </summary>
        private void 기간_검색(object sender, EventArgs e)
        {
            using (Form_기간검색 form = new Form_기간검색(this, ((Control)sender).Tag.ToString()))
            {
                form.ShowDialog(this);
            }
        }
        #endregion

        #region 설정
        private void 설정_불러오기()
        {
            // 사용 중인 연차종류만 순서대로
            foreach (var 항목 in 구성["연차종류"].Where(x => x.Value["상태"] == "true").OrderBy(x => int.Parse(x.Value["Order"])))
            {
                Item_Yeoncha item = new Item_Yeoncha();
                item.SetData(항목.Key, 항목.Value["이름"], 항목.Value["이미지"], 항목.Value["개수"]);
                item.연차_item_삭제 += 연차_item_삭제;
                item.연차_item_정렬 += 연차_item_정렬;
                Panel_연차종류.Controls.Add(item);
            }
            연차_item_정렬(this, EventArgs.Empty);

            foreach (var 항목 in 조직도["부서"].OrderBy(x => x.Value["Order"]?.Value<int>() ?? int.MaxValue))
            {
                DBView_부서.Rows.Add(항목.Key);
            }
            foreach (var 항목 in 조직도["직급"].OrderBy(x => x.Value["Order"]?.Value<int>() ?? int.MaxValue))
            {
                DBView_직급.Rows.Add(항목.Key);
            }

            var 규정 = 구성["연차규정"]["회사"];
            Toggle_연차기준.SelectedIndex = 규정["기준"] == Toggle_연차기준.RightText ? 1 : 0;
            Label_회계월.Text = $"{규정["회계월"]}월";
            Cnt_입사_1년미만_max.Text = $"{규정["입사_1년미만_max"]}개";
            // Joined after the values are shown, so showing them writes nothing.
            Toggle_연차기준.SelectedIndexChanged += 연차규정_저장;
            Label_회계월.TextChanged += 연차규정_저장;
            Cnt_입사_1년미만_max.TextChanged += 연차규정_저장;
        }

        private void 구성_저장()
        {
            File.WriteAllText(File_구성, JsonConvert.SerializeObject(구성, Formatting.Indented));
        }

        /// <summary>
        /// The entry stays in 구성 with 상태 "false", so that existing 연차내역 still find its name.
        /// </summary>
        private void 연차_item_삭제(object sender, EventArgs e)
        {
            구성["연차종류"][((Item_Yeoncha)sender).연차_ID]["상태"] = "false";
            구성_저장();
        }

        /// <summary>
        /// Stacks the items left in the panel from the top, in their order.
        /// </summary>
        private void 연차_item_정렬(object sender, EventArgs e)
        {
            int y = Panel_연차종류.AutoScrollPosition.Y;
            foreach (Control item in Panel_연차종류.Controls)
            {
                item.Location = new Point(0, y);
                y += item.Height + 6;
            }
        }

        private void 연차종류_저장(object sender, EventArgs e)
        {
            foreach (Item_Yeoncha item in Panel_연차종류.Controls)
            {
                var 항목 = 구성["연차종류"][item.연차_ID];
                항목["이름"] = item.TB_이름.Text;
                항목["개수"] = item.TB_개수.Text;
                // Tag is empty when the stored image was not found, so the stored name is kept.
                항목["이미지"] = item.Picture.Tag?.ToString() ?? 항목["이미지"];
            }
            구성_저장();
        }

        /// <summary>
        /// Writes the rows' new order, counted from 1, into 조직도's "Order".
        /// </summary>
        private void 조직도_순서_저장(DataGridView dgv)
        {
            string 구분 = dgv == DBView_부서 ? "부서" : "직급";
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                조직도[구분][dgv.Rows[i].Cells[0].Value.ToString()]["Order"] = i + 1;
            }
            File.WriteAllText(File_조직도, JsonConvert.SerializeObject(조직도, Formatting.Indented));
        }

        private void 연차규정_저장(object sender, EventArgs e)
        {
            var 규정 = 구성["연차규정"]["회사"];
            규정["기준"] = Toggle_연차기준.SelectedIndex == 0 ? Toggle_연차기준.LeftText : Toggle_연차기준.RightText;
            규정["회계월"] = Label_회계월.Text.TrimEnd('월');
            규정["입사_1년미만_max"] = Cnt_입사_1년미만_max.Text.TrimEnd('개');
            구성_저장();
        }
        #endregion

        #region 폼 디자이너
        private System.ComponentModel.IContainer components = null;

        private TabControl Tab_메뉴;
        private TabPage Page_직원관리;
        private TabPage Page_연차내역;
        private TabPage Page_공제내역;
        private TabPage Page_연차수당내역;
        private TabPage Page_설정;
        private DataGridView DBView_직원관리;
        public DataGridView DBView_연차내역;
        public DataGridView DBView_공제내역;
        public DataGridView DBView_연차수당_내역;
        private Button Button_직원_수정;
        private Button Button_직원_일괄_추가;
        private Button Button_연차내역_수정;
        private Button Button_연차내역_기간검색;
        private Button Button_공제내역_기간검색;
        private Button Button_연차수당내역_기간검색;
        private Label label_연차종류;
        private Panel Panel_연차종류;
        private Button Button_연차종류_저장;
        private Label label_부서;
        private Click_DataGridView DBView_부서;
        private Label label_직급;
        private Click_DataGridView DBView_직급;
        private Label label_연차기준;
        private ToggleBox Toggle_연차기준;
        private Label label_회계월;
        private Wheel_Label Label_회계월;
        private Label label_입사_1년미만;
        private Wheel_Label Cnt_입사_1년미만_max;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tab_메뉴 = new TabControl();
            this.Page_직원관리 = new TabPage();
            this.Page_연차내역 = new TabPage();
            this.Page_공제내역 = new TabPage();
            this.Page_연차수당내역 = new TabPage();
            this.Page_설정 = new TabPage();
            this.DBView_직원관리 = new DataGridView();
            this.DBView_연차내역 = new DataGridView();
            this.DBView_공제내역 = new DataGridView();
            this.DBView_연차수당_내역 = new DataGridView();
            this.Button_직원_수정 = new Button();
            this.Button_직원_일괄_추가 = new Button();
            this.Button_연차내역_수정 = new Button();
            this.Button_연차내역_기간검색 = new Button();
            this.Button_공제내역_기간검색 = new Button();
            this.Button_연차수당내역_기간검색 = new Button();
            this.label_연차종류 = new Label();
            this.Panel_연차종류 = new Panel();
            this.Button_연차종류_저장 = new Button();
            this.label_부서 = new Label();
            this.DBView_부서 = new Click_DataGridView();
            this.label_직급 = new Label();
            this.DBView_직급 = new Click_DataGridView();
            this.label_연차기준 = new Label();
            this.Toggle_연차기준 = new ToggleBox();
            this.label_회계월 = new Label();
            this.Label_회계월 = new Wheel_Label();
            this.label_입사_1년미만 = new Label();
            this.Cnt_입사_1년미만_max = new Wheel_Label();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_직원관리)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_연차내역)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_공제내역)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_연차수당_내역)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_부서)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_직급)).BeginInit();
            this.Tab_메뉴.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_메뉴
            // 
            this.Tab_메뉴.Controls.Add(this.Page_직원관리);
            this.Tab_메뉴.Controls.Add(this.Page_연차내역);
            this.Tab_메뉴.Controls.Add(this.Page_공제내역);
            this.Tab_메뉴.Controls.Add(this.Page_연차수당내역);
            this.Tab_메뉴.Controls.Add(this.Page_설정);
            this.Tab_메뉴.Dock = DockStyle.Fill;
            this.Tab_메뉴.Name = "Tab_메뉴";
            // 
            // Page_직원관리
            // 
            this.Page_직원관리.BackColor = Color.White;
            this.Page_직원관리.Controls.Add(this.Button_직원_수정);
            this.Page_직원관리.Controls.Add(this.Button_직원_일괄_추가);
            this.Page_직원관리.Controls.Add(this.DBView_직원관리);
            this.Page_직원관리.Name = "Page_직원관리";
            this.Page_직원관리.Text = "직원관리";
            // 
            // Button_직원_수정
            // 
            this.Button_직원_수정.Location = new Point(12, 10);
            this.Button_직원_수정.Name = "Button_직원_수정";
            this.Button_직원_수정.Size = new Size(90, 30);
            this.Button_직원_수정.Text = "수정";
            this.Button_직원_수정.Click += new EventHandler(this.직원_수정);
            // 
            // Button_직원_일괄_추가
            // 
            this.Button_직원_일괄_추가.Location = new Point(112, 10);
            this.Button_직원_일괄_추가.Name = "Button_직원_일괄_추가";
            this.Button_직원_일괄_추가.Size = new Size(90, 30);
            this.Button_직원_일괄_추가.Text = "일괄 추가";
            this.Button_직원_일괄_추가.Click += new EventHandler(this.직원_일괄_추가);
            // 
            // DBView_직원관리
            // 
            this.DBView_직원관리.AllowUserToAddRows = false;
            this.DBView_직원관리.AllowUserToDeleteRows = false;
            this.DBView_직원관리.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DBView_직원관리.BackgroundColor = Color.White;
            this.DBView_직원관리.Location = new Point(12, 50);
            this.DBView_직원관리.Name = "DBView_직원관리";
            this.DBView_직원관리.ReadOnly = true;
            this.DBView_직원관리.RowHeadersVisible = false;
            this.DBView_직원관리.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DBView_직원관리.Size = new Size(1150, 560);
            // 
            // Page_연차내역
            // 
            this.Page_연차내역.BackColor = Color.White;
            this.Page_연차내역.Controls.Add(this.Button_연차내역_수정);
            this.Page_연차내역.Controls.Add(this.Button_연차내역_기간검색);
            this.Page_연차내역.Controls.Add(this.DBView_연차내역);
            this.Page_연차내역.Name = "Page_연차내역";
            this.Page_연차내역.Text = "연차내역";
            // 
            // Button_연차내역_수정
            // 
            this.Button_연차내역_수정.Location = new Point(12, 10);
            this.Button_연차내역_수정.Name = "Button_연차내역_수정";
            this.Button_연차내역_수정.Size = new Size(90, 30);
            this.Button_연차내역_수정.Text = "수정";
            this.Button_연차내역_수정.Click += new EventHandler(this.연차내역_수정);
            // 
            // Button_연차내역_기간검색
            // 
            this.Button_연차내역_기간검색.Location = new Point(112, 10);
            this.Button_연차내역_기간검색.Name = "Button_연차내역_기간검색";
            this.Button_연차내역_기간검색.Size = new Size(90, 30);
            this.Button_연차내역_기간검색.Tag = "연차내역";
            this.Button_연차내역_기간검색.Text = "기간 검색";
            this.Button_연차내역_기간검색.Click += new EventHandler(this.기간_검색);
            // 
            // DBView_연차내역
            // 
            this.DBView_연차내역.AllowUserToAddRows = false;
            this.DBView_연차내역.AllowUserToDeleteRows = false;
            this.DBView_연차내역.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DBView_연차내역.BackgroundColor = Color.White;
            this.DBView_연차내역.Location = new Point(12, 50);
            this.DBView_연차내역.Name = "DBView_연차내역";
            this.DBView_연차내역.ReadOnly = true;
            this.DBView_연차내역.RowHeadersVisible = false;
            this.DBView_연차내역.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DBView_연차내역.Size = new Size(1150, 560);
            // 
            // Page_공제내역
            // 
            this.Page_공제내역.BackColor = Color.White;
            this.Page_공제내역.Controls.Add(this.Button_공제내역_기간검색);
            this.Page_공제내역.Controls.Add(this.DBView_공제내역);
            this.Page_공제내역.Name = "Page_공제내역";
            this.Page_공제내역.Text = "공제내역";
            // 
            // Button_공제내역_기간검색
            // 
            this.Button_공제내역_기간검색.Location = new Point(12, 10);
            this.Button_공제내역_기간검색.Name = "Button_공제내역_기간검색";
            this.Button_공제내역_기간검색.Size = new Size(90, 30);
            this.Button_공제내역_기간검색.Tag = "공제내역";
            this.Button_공제내역_기간검색.Text = "기간 검색";
            this.Button_공제내역_기간검색.Click += new EventHandler(this.기간_검색);
            // 
            // DBView_공제내역
            // 
            this.DBView_공제내역.AllowUserToAddRows = false;
            this.DBView_공제내역.AllowUserToDeleteRows = false;
            this.DBView_공제내역.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DBView_공제내역.BackgroundColor = Color.White;
            this.DBView_공제내역.Location = new Point(12, 50);
            this.DBView_공제내역.Name = "DBView_공제내역";
            this.DBView_공제내역.ReadOnly = true;
            this.DBView_공제내역.RowHeadersVisible = false;
            this.DBView_공제내역.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DBView_공제내역.Size = new Size(1150, 560);
            // 
            // Page_연차수당내역
            // 
            this.Page_연차수당내역.BackColor = Color.White;
            this.Page_연차수당내역.Controls.Add(this.Button_연차수당내역_기간검색);
            this.Page_연차수당내역.Controls.Add(this.DBView_연차수당_내역);
            this.Page_연차수당내역.Name = "Page_연차수당내역";
            this.Page_연차수당내역.Text = "연차수당내역";
            // 
            // Button_연차수당내역_기간검색
            // 
            this.Button_연차수당내역_기간검색.Location = new Point(12, 10);
            this.Button_연차수당내역_기간검색.Name = "Button_연차수당내역_기간검색";
            this.Button_연차수당내역_기간검색.Size = new Size(90, 30);
            this.Button_연차수당내역_기간검색.Tag = "연차수당내역";
            this.Button_연차수당내역_기간검색.Text = "기간 검색";
            this.Button_연차수당내역_기간검색.Click += new EventHandler(this.기간_검색);
            // 
            // DBView_연차수당_내역
            // 
            this.DBView_연차수당_내역.AllowUserToAddRows = false;
            this.DBView_연차수당_내역.AllowUserToDeleteRows = false;
            this.DBView_연차수당_내역.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DBView_연차수당_내역.BackgroundColor = Color.White;
            this.DBView_연차수당_내역.Location = new Point(12, 50);
            this.DBView_연차수당_내역.Name = "DBView_연차수당_내역";
            this.DBView_연차수당_내역.ReadOnly = true;
            this.DBView_연차수당_내역.RowHeadersVisible = false;
            this.DBView_연차수당_내역.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DBView_연차수당_내역.Size = new Size(1150, 560);
            // 
            // Page_설정
            // 
            this.Page_설정.BackColor = Color.White;
            this.Page_설정.Controls.Add(this.label_연차종류);
            this.Page_설정.Controls.Add(this.Panel_연차종류);
            this.Page_설정.Controls.Add(this.Button_연차종류_저장);
            this.Page_설정.Controls.Add(this.label_부서);
            this.Page_설정.Controls.Add(this.DBView_부서);
            this.Page_설정.Controls.Add(this.label_직급);
            this.Page_설정.Controls.Add(this.DBView_직급);
            this.Page_설정.Controls.Add(this.label_연차기준);
            this.Page_설정.Controls.Add(this.Toggle_연차기준);
            this.Page_설정.Controls.Add(this.label_회계월);
            this.Page_설정.Controls.Add(this.Label_회계월);
            this.Page_설정.Controls.Add(this.label_입사_1년미만);
            this.Page_설정.Controls.Add(this.Cnt_입사_1년미만_max);
            this.Page_설정.Name = "Page_설정";
            this.Page_설정.Text = "설정";
            // 
            // label_연차종류
            // 
            this.label_연차종류.AutoSize = true;
            this.label_연차종류.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label_연차종류.Location = new Point(20, 20);
            this.label_연차종류.Name = "label_연차종류";
            this.label_연차종류.Text = "연차 종류";
            // 
            // Panel_연차종류
            // 
            this.Panel_연차종류.AutoScroll = true;
            this.Panel_연차종류.Location = new Point(20, 50);
            this.Panel_연차종류.Name = "Panel_연차종류";
            this.Panel_연차종류.Size = new Size(390, 470);
            // 
            // Button_연차종류_저장
            // 
            this.Button_연차종류_저장.Location = new Point(320, 530);
            this.Button_연차종류_저장.Name = "Button_연차종류_저장";
            this.Button_연차종류_저장.Size = new Size(90, 30);
            this.Button_연차종류_저장.Text = "저장";
            this.Button_연차종류_저장.Click += new EventHandler(this.연차종류_저장);
            // 
            // label_부서
            // 
            this.label_부서.AutoSize = true;
            this.label_부서.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label_부서.Location = new Point(450, 20);
            this.label_부서.Name = "label_부서";
            this.label_부서.Text = "부서";
            // 
            // DBView_부서
            // 
            this.DBView_부서.AllowUserToAddRows = false;
            this.DBView_부서.AllowUserToDeleteRows = false;
            this.DBView_부서.Columns.Add("부서", "부서");
            this.DBView_부서.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DBView_부서.Location = new Point(450, 50);
            this.DBView_부서.Name = "DBView_부서";
            this.DBView_부서.ReadOnly = true;
            this.DBView_부서.RowHeadersVisible = false;
            this.DBView_부서.Size = new Size(170, 470);
            this.DBView_부서.RowsReordered += new Action<DataGridView>(this.조직도_순서_저장);
            // 
            // label_직급
            // 
            this.label_직급.AutoSize = true;
            this.label_직급.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label_직급.Location = new Point(640, 20);
            this.label_직급.Name = "label_직급";
            this.label_직급.Text = "직급";
            // 
            // DBView_직급
            // 
            this.DBView_직급.AllowUserToAddRows = false;
            this.DBView_직급.AllowUserToDeleteRows = false;
            this.DBView_직급.Columns.Add("직급", "직급");
            this.DBView_직급.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DBView_직급.Location = new Point(640, 50);
            this.DBView_직급.Name = "DBView_직급";
            this.DBView_직급.ReadOnly = true;
            this.DBView_직급.RowHeadersVisible = false;
            this.DBView_직급.Size = new Size(170, 470);
            this.DBView_직급.RowsReordered += new Action<DataGridView>(this.조직도_순서_저장);
            // 
            // label_연차기준
            // 
            this.label_연차기준.AutoSize = true;
            this.label_연차기준.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.label_연차기준.Location = new Point(850, 20);
            this.label_연차기준.Name = "label_연차기준";
            this.label_연차기준.Text = "연차 기준";
            // 
            // Toggle_연차기준
            // 
            this.Toggle_연차기준.LeftText = "입사일";
            this.Toggle_연차기준.Location = new Point(850, 50);
            this.Toggle_연차기준.Name = "Toggle_연차기준";
            this.Toggle_연차기준.RightText = "회계일";
            this.Toggle_연차기준.Size = new Size(160, 32);
            // 
            // label_회계월
            // 
            this.label_회계월.AutoSize = true;
            this.label_회계월.Location = new Point(850, 100);
            this.label_회계월.Name = "label_회계월";
            this.label_회계월.Text = "회계 시작 월";
            // 
            // Label_회계월
            // 
            this.Label_회계월.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.Label_회계월.Location = new Point(990, 96);
            this.Label_회계월.Name = "Label_회계월";
            this.Label_회계월.Size = new Size(60, 24);
            this.Label_회계월.Text = "1월";
            this.Label_회계월.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_입사_1년미만
            // 
            this.label_입사_1년미만.AutoSize = true;
            this.label_입사_1년미만.Location = new Point(850, 140);
            this.label_입사_1년미만.Name = "label_입사_1년미만";
            this.label_입사_1년미만.Text = "입사 1년 미만 최대";
            // 
            // Cnt_입사_1년미만_max
            // 
            this.Cnt_입사_1년미만_max.Font = new Font("맑은 고딕", 10F, FontStyle.Bold);
            this.Cnt_입사_1년미만_max.Location = new Point(990, 136);
            this.Cnt_입사_1년미만_max.Name = "Cnt_입사_1년미만_max";
            this.Cnt_입사_1년미만_max.Size = new Size(60, 24);
            this.Cnt_입사_1년미만_max.Text = "11개";
            this.Cnt_입사_1년미만_max.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_Main
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1184, 661);
            this.Controls.Add(this.Tab_메뉴);
            this.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Name = "Form_Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "연차 관리";
            ((System.ComponentModel.ISupportInitialize)(this.DBView_직원관리)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_연차내역)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_공제내역)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_연차수당_내역)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_부서)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBView_직급)).EndInit();
            this.Tab_메뉴.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
