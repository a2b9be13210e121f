namespace 연차_관리
{
    partial class Form_직원_수정
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            label17 = new System.Windows.Forms.Label();
            Panel_사용법_1인 = new System.Windows.Forms.Panel();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label10 = new System.Windows.Forms.Label();
            DTP_퇴사일 = new System.Windows.Forms.DateTimePicker();
            TB_비고 = new System.Windows.Forms.TextBox();
            label_비고 = new System.Windows.Forms.Label();
            label_퇴사일 = new System.Windows.Forms.Label();
            CB_재직 = new System.Windows.Forms.ComboBox();
            label_재직 = new System.Windows.Forms.Label();
            label_입사일 = new System.Windows.Forms.Label();
            DTP_입사일 = new System.Windows.Forms.DateTimePicker();
            label_통상임금 = new System.Windows.Forms.Label();
            TB_사원번호 = new System.Windows.Forms.TextBox();
            label_사원번호 = new System.Windows.Forms.Label();
            CB_직급 = new System.Windows.Forms.ComboBox();
            CB_부서 = new System.Windows.Forms.ComboBox();
            label_직급 = new System.Windows.Forms.Label();
            label_부서 = new System.Windows.Forms.Label();
            TB_이름 = new System.Windows.Forms.TextBox();
            label_이름 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            Button_저장하기 = new System.Windows.Forms.Panel();
            label_연차기준 = new System.Windows.Forms.Label();
            CB_연차기준 = new System.Windows.Forms.ComboBox();
            Panel_사용법_다수 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            custom_Checkbox1 = new Custom_Checkbox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            Chk_비고 = new Custom_Checkbox();
            Chk_연차기준 = new Custom_Checkbox();
            Chk_직급 = new Custom_Checkbox();
            Chk_부서 = new Custom_Checkbox();
            TB_통상임금 = new TextBox_Number();
            Panel_사용법_1인.SuspendLayout();
            Panel_사용법_다수.SuspendLayout();
            SuspendLayout();
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            label17.Location = new System.Drawing.Point(65, 23);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(140, 25);
            label17.TabIndex = 48;
            label17.Text = "직원 정보 수정";
            // 
            // Panel_사용법_1인
            // 
            Panel_사용법_1인.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            Panel_사용법_1인.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Panel_사용법_1인.Controls.Add(label18);
            Panel_사용법_1인.Controls.Add(label19);
            Panel_사용법_1인.Controls.Add(label13);
            Panel_사용법_1인.Controls.Add(label14);
            Panel_사용법_1인.Controls.Add(label12);
            Panel_사용법_1인.Controls.Add(label11);
            Panel_사용법_1인.Controls.Add(panel1);
            Panel_사용법_1인.Controls.Add(label10);
            Panel_사용법_1인.Location = new System.Drawing.Point(334, 0);
            Panel_사용법_1인.Name = "Panel_사용법_1인";
            Panel_사용법_1인.Size = new System.Drawing.Size(333, 569);
            Panel_사용법_1인.TabIndex = 46;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label18.Location = new System.Drawing.Point(31, 187);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(22, 20);
            label18.TabIndex = 9;
            label18.Text = "3.";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label19.Location = new System.Drawing.Point(54, 188);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(253, 114);
            label19.TabIndex = 8;
            label19.Text = "연차 기준은 직원마다 연차산정 기준이\r\n다른 경우에 설정하세요.\r\n\r\n'입사일' 또는 '회계일' 기준으로 모든\r\n직원이 동일한 기준으로 적용된다면\r\n설정할 필요가 없습니다.\r\n";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label13.Location = new System.Drawing.Point(31, 125);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(22, 20);
            label13.TabIndex = 5;
            label13.Text = "2.";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label14.Location = new System.Drawing.Point(54, 126);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(222, 38);
            label14.TabIndex = 4;
            label14.Text = "퇴사일은 재직 상태가 '퇴사' 일 때\r\n지정할 수 있습니다.";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label12.Location = new System.Drawing.Point(31, 80);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(22, 20);
            label12.TabIndex = 3;
            label12.Text = "1.";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            label11.Location = new System.Drawing.Point(65, 23);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(95, 25);
            label11.TabIndex = 2;
            label11.Text = "사용 방법";
            // 
            // panel1
            // 
            panel1.BackgroundImage = 연차_관리.Properties.Resources.Pic_안내문;
            panel1.Location = new System.Drawing.Point(26, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(32, 32);
            panel1.TabIndex = 1;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label10.Location = new System.Drawing.Point(54, 81);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(209, 19);
            label10.TabIndex = 0;
            label10.Text = "사원번호는 변경할 수 없습니다.";
            // 
            // DTP_퇴사일
            // 
            DTP_퇴사일.Location = new System.Drawing.Point(121, 403);
            DTP_퇴사일.Name = "DTP_퇴사일";
            DTP_퇴사일.Size = new System.Drawing.Size(180, 23);
            DTP_퇴사일.TabIndex = 37;
            // 
            // TB_비고
            // 
            TB_비고.Location = new System.Drawing.Point(121, 443);
            TB_비고.Name = "TB_비고";
            TB_비고.Size = new System.Drawing.Size(180, 23);
            TB_비고.TabIndex = 38;
            // 
            // label_비고
            // 
            label_비고.AutoSize = true;
            label_비고.Location = new System.Drawing.Point(36, 446);
            label_비고.Name = "label_비고";
            label_비고.Size = new System.Drawing.Size(31, 15);
            label_비고.TabIndex = 44;
            label_비고.Text = "비고";
            // 
            // label_퇴사일
            // 
            label_퇴사일.AutoSize = true;
            label_퇴사일.Location = new System.Drawing.Point(36, 406);
            label_퇴사일.Name = "label_퇴사일";
            label_퇴사일.Size = new System.Drawing.Size(43, 15);
            label_퇴사일.TabIndex = 43;
            label_퇴사일.Text = "퇴사일";
            // 
            // CB_재직
            // 
            CB_재직.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CB_재직.FormattingEnabled = true;
            CB_재직.Items.AddRange(new object[] { "재직", "퇴사" });
            CB_재직.Location = new System.Drawing.Point(121, 363);
            CB_재직.Name = "CB_재직";
            CB_재직.Size = new System.Drawing.Size(121, 23);
            CB_재직.TabIndex = 36;
            CB_재직.SelectedIndexChanged += CB_재직_SelectedIndexChanged;
            // 
            // label_재직
            // 
            label_재직.AutoSize = true;
            label_재직.Location = new System.Drawing.Point(36, 366);
            label_재직.Name = "label_재직";
            label_재직.Size = new System.Drawing.Size(31, 15);
            label_재직.TabIndex = 42;
            label_재직.Text = "재직";
            // 
            // label_입사일
            // 
            label_입사일.AutoSize = true;
            label_입사일.Location = new System.Drawing.Point(36, 326);
            label_입사일.Name = "label_입사일";
            label_입사일.Size = new System.Drawing.Size(43, 15);
            label_입사일.TabIndex = 41;
            label_입사일.Text = "입사일";
            // 
            // DTP_입사일
            // 
            DTP_입사일.Location = new System.Drawing.Point(121, 323);
            DTP_입사일.Name = "DTP_입사일";
            DTP_입사일.Size = new System.Drawing.Size(180, 23);
            DTP_입사일.TabIndex = 35;
            // 
            // label_통상임금
            // 
            label_통상임금.AutoSize = true;
            label_통상임금.Location = new System.Drawing.Point(36, 246);
            label_통상임금.Name = "label_통상임금";
            label_통상임금.Size = new System.Drawing.Size(75, 15);
            label_통상임금.TabIndex = 40;
            label_통상임금.Text = "통상임금(월)";
            // 
            // TB_사원번호
            // 
            TB_사원번호.Location = new System.Drawing.Point(121, 123);
            TB_사원번호.Name = "TB_사원번호";
            TB_사원번호.Size = new System.Drawing.Size(121, 23);
            TB_사원번호.TabIndex = 29;
            // 
            // label_사원번호
            // 
            label_사원번호.AutoSize = true;
            label_사원번호.Location = new System.Drawing.Point(36, 126);
            label_사원번호.Name = "label_사원번호";
            label_사원번호.Size = new System.Drawing.Size(55, 15);
            label_사원번호.TabIndex = 39;
            label_사원번호.Text = "사원번호";
            // 
            // CB_직급
            // 
            CB_직급.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CB_직급.FormattingEnabled = true;
            CB_직급.Location = new System.Drawing.Point(121, 203);
            CB_직급.Name = "CB_직급";
            CB_직급.Size = new System.Drawing.Size(121, 23);
            CB_직급.TabIndex = 32;
            // 
            // CB_부서
            // 
            CB_부서.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CB_부서.FormattingEnabled = true;
            CB_부서.Location = new System.Drawing.Point(121, 163);
            CB_부서.Name = "CB_부서";
            CB_부서.Size = new System.Drawing.Size(121, 23);
            CB_부서.TabIndex = 31;
            // 
            // label_직급
            // 
            label_직급.AutoSize = true;
            label_직급.Location = new System.Drawing.Point(36, 206);
            label_직급.Name = "label_직급";
            label_직급.Size = new System.Drawing.Size(31, 15);
            label_직급.TabIndex = 33;
            label_직급.Text = "직급";
            // 
            // label_부서
            // 
            label_부서.AutoSize = true;
            label_부서.Location = new System.Drawing.Point(36, 166);
            label_부서.Name = "label_부서";
            label_부서.Size = new System.Drawing.Size(31, 15);
            label_부서.TabIndex = 30;
            label_부서.Text = "부서";
            // 
            // TB_이름
            // 
            TB_이름.Location = new System.Drawing.Point(121, 83);
            TB_이름.Name = "TB_이름";
            TB_이름.Size = new System.Drawing.Size(121, 23);
            TB_이름.TabIndex = 28;
            // 
            // label_이름
            // 
            label_이름.AutoSize = true;
            label_이름.Location = new System.Drawing.Point(36, 86);
            label_이름.Name = "label_이름";
            label_이름.Size = new System.Drawing.Size(31, 15);
            label_이름.TabIndex = 27;
            label_이름.Text = "이름";
            // 
            // panel2
            // 
            panel2.BackgroundImage = 연차_관리.Properties.Resources.Pic_수정;
            panel2.Location = new System.Drawing.Point(26, 19);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(32, 32);
            panel2.TabIndex = 47;
            // 
            // Button_저장하기
            // 
            Button_저장하기.BackgroundImage = 연차_관리.Properties.Resources.Img_저장하기;
            Button_저장하기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Button_저장하기.Cursor = System.Windows.Forms.Cursors.Hand;
            Button_저장하기.Location = new System.Drawing.Point(39, 496);
            Button_저장하기.Name = "Button_저장하기";
            Button_저장하기.Size = new System.Drawing.Size(259, 44);
            Button_저장하기.TabIndex = 45;
            Button_저장하기.Click += 저장;
            // 
            // label_연차기준
            // 
            label_연차기준.AutoSize = true;
            label_연차기준.Location = new System.Drawing.Point(36, 286);
            label_연차기준.Name = "label_연차기준";
            label_연차기준.Size = new System.Drawing.Size(59, 15);
            label_연차기준.TabIndex = 39;
            label_연차기준.Text = "연차 기준";
            // 
            // CB_연차기준
            // 
            CB_연차기준.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CB_연차기준.FormattingEnabled = true;
            CB_연차기준.Items.AddRange(new object[] { "입사일", "회계일" });
            CB_연차기준.Location = new System.Drawing.Point(121, 283);
            CB_연차기준.Name = "CB_연차기준";
            CB_연차기준.Size = new System.Drawing.Size(121, 23);
            CB_연차기준.TabIndex = 31;
            // 
            // Panel_사용법_다수
            // 
            Panel_사용법_다수.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            Panel_사용법_다수.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Panel_사용법_다수.Controls.Add(label1);
            Panel_사용법_다수.Controls.Add(label8);
            Panel_사용법_다수.Controls.Add(label2);
            Panel_사용법_다수.Controls.Add(label3);
            Panel_사용법_다수.Controls.Add(custom_Checkbox1);
            Panel_사용법_다수.Controls.Add(label4);
            Panel_사용법_다수.Controls.Add(label5);
            Panel_사용법_다수.Controls.Add(label6);
            Panel_사용법_다수.Controls.Add(panel4);
            Panel_사용법_다수.Controls.Add(label7);
            Panel_사용법_다수.Location = new System.Drawing.Point(334, 0);
            Panel_사용법_다수.Name = "Panel_사용법_다수";
            Panel_사용법_다수.Size = new System.Drawing.Size(333, 569);
            Panel_사용법_다수.TabIndex = 50;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.Location = new System.Drawing.Point(31, 247);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(22, 20);
            label1.TabIndex = 51;
            label1.Text = "3.";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label8.Location = new System.Drawing.Point(54, 248);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(253, 114);
            label8.TabIndex = 50;
            label8.Text = "연차 기준은 직원마다 연차산정 기준이\r\n다른 경우에 설정하세요.\r\n\r\n'입사일' 또는 '회계일' 기준으로 모든\r\n직원이 동일한 기준으로 적용된다면\r\n설정할 필요가 없습니다.\r\n";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label2.Location = new System.Drawing.Point(54, 187);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(225, 38);
            label2.TabIndex = 8;
            label2.Text = "체크되지 않은 항목은 기존 정보가\r\n유지됩니다.\r\n";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label3.Location = new System.Drawing.Point(31, 138);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(22, 20);
            label3.TabIndex = 5;
            label3.Text = "2.";
            // 
            // custom_Checkbox1
            // 
            custom_Checkbox1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            custom_Checkbox1.Checked = true;
            custom_Checkbox1.CheckedBackColor = System.Drawing.Color.FromArgb(22, 163, 74);
            custom_Checkbox1.CornerRadius = 2;
            custom_Checkbox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            custom_Checkbox1.Enabled = false;
            custom_Checkbox1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            custom_Checkbox1.Location = new System.Drawing.Point(56, 135);
            custom_Checkbox1.Name = "custom_Checkbox1";
            custom_Checkbox1.Size = new System.Drawing.Size(25, 26);
            custom_Checkbox1.TabIndex = 49;
            custom_Checkbox1.UncheckedBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            custom_Checkbox1.CheckedChanged += 변경할_항목_선택;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label4.Location = new System.Drawing.Point(54, 139);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(203, 38);
            label4.TabIndex = 4;
            label4.Text = "     체크된 항목만 수정 내용이\r\n반영됩니다.";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label5.Location = new System.Drawing.Point(31, 80);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(22, 20);
            label5.TabIndex = 3;
            label5.Text = "1.";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            label6.Location = new System.Drawing.Point(65, 23);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(95, 25);
            label6.TabIndex = 2;
            label6.Text = "사용 방법";
            // 
            // panel4
            // 
            panel4.BackgroundImage = 연차_관리.Properties.Resources.Pic_안내문;
            panel4.Location = new System.Drawing.Point(26, 19);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(32, 32);
            panel4.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("맑은 고딕", 10F);
            label7.Location = new System.Drawing.Point(54, 81);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(214, 38);
            label7.TabIndex = 0;
            label7.Text = "다수의 직원정보를 변경할 때는\r\n일부 항목만 변경할 수 있습니다.";
            // 
            // Chk_비고
            // 
            Chk_비고.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            Chk_비고.CheckedBackColor = System.Drawing.Color.FromArgb(22, 163, 74);
            Chk_비고.CornerRadius = 2;
            Chk_비고.Cursor = System.Windows.Forms.Cursors.Hand;
            Chk_비고.Font = new System.Drawing.Font("맑은 고딕", 9F);
            Chk_비고.Location = new System.Drawing.Point(307, 440);
            Chk_비고.Name = "Chk_비고";
            Chk_비고.Size = new System.Drawing.Size(25, 26);
            Chk_비고.TabIndex = 49;
            Chk_비고.UncheckedBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Chk_비고.Visible = false;
            Chk_비고.CheckedChanged += 변경할_항목_선택;
            // 
            // Chk_연차기준
            // 
            Chk_연차기준.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            Chk_연차기준.CheckedBackColor = System.Drawing.Color.FromArgb(22, 163, 74);
            Chk_연차기준.CornerRadius = 2;
            Chk_연차기준.Cursor = System.Windows.Forms.Cursors.Hand;
            Chk_연차기준.Font = new System.Drawing.Font("맑은 고딕", 9F);
            Chk_연차기준.Location = new System.Drawing.Point(261, 280);
            Chk_연차기준.Name = "Chk_연차기준";
            Chk_연차기준.Size = new System.Drawing.Size(25, 26);
            Chk_연차기준.TabIndex = 49;
            Chk_연차기준.UncheckedBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Chk_연차기준.Visible = false;
            Chk_연차기준.CheckedChanged += 변경할_항목_선택;
            // 
            // Chk_직급
            // 
            Chk_직급.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            Chk_직급.CheckedBackColor = System.Drawing.Color.FromArgb(22, 163, 74);
            Chk_직급.CornerRadius = 2;
            Chk_직급.Cursor = System.Windows.Forms.Cursors.Hand;
            Chk_직급.Font = new System.Drawing.Font("맑은 고딕", 9F);
            Chk_직급.Location = new System.Drawing.Point(261, 203);
            Chk_직급.Name = "Chk_직급";
            Chk_직급.Size = new System.Drawing.Size(25, 26);
            Chk_직급.TabIndex = 49;
            Chk_직급.UncheckedBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Chk_직급.Visible = false;
            Chk_직급.CheckedChanged += 변경할_항목_선택;
            // 
            // Chk_부서
            // 
            Chk_부서.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            Chk_부서.CheckedBackColor = System.Drawing.Color.FromArgb(22, 163, 74);
            Chk_부서.CornerRadius = 2;
            Chk_부서.Cursor = System.Windows.Forms.Cursors.Hand;
            Chk_부서.Font = new System.Drawing.Font("맑은 고딕", 9F);
            Chk_부서.Location = new System.Drawing.Point(261, 160);
            Chk_부서.Name = "Chk_부서";
            Chk_부서.Size = new System.Drawing.Size(25, 26);
            Chk_부서.TabIndex = 49;
            Chk_부서.UncheckedBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Chk_부서.Visible = false;
            Chk_부서.CheckedChanged += 변경할_항목_선택;
            // 
            // TB_통상임금
            // 
            TB_통상임금.AllowDecimal = false;
            TB_통상임금.Location = new System.Drawing.Point(121, 243);
            TB_통상임금.Name = "TB_통상임금";
            TB_통상임금.Size = new System.Drawing.Size(121, 23);
            TB_통상임금.TabIndex = 34;
            TB_통상임금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Form_직원_수정
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(667, 569);
            Controls.Add(Chk_비고);
            Controls.Add(Chk_연차기준);
            Controls.Add(Chk_직급);
            Controls.Add(Chk_부서);
            Controls.Add(label17);
            Controls.Add(panel2);
            Controls.Add(Button_저장하기);
            Controls.Add(DTP_퇴사일);
            Controls.Add(TB_통상임금);
            Controls.Add(TB_비고);
            Controls.Add(label_비고);
            Controls.Add(label_퇴사일);
            Controls.Add(CB_재직);
            Controls.Add(label_재직);
            Controls.Add(label_입사일);
            Controls.Add(DTP_입사일);
            Controls.Add(label_통상임금);
            Controls.Add(TB_사원번호);
            Controls.Add(label_연차기준);
            Controls.Add(label_사원번호);
            Controls.Add(CB_직급);
            Controls.Add(CB_연차기준);
            Controls.Add(CB_부서);
            Controls.Add(label_직급);
            Controls.Add(label_부서);
            Controls.Add(TB_이름);
            Controls.Add(label_이름);
            Controls.Add(Panel_사용법_다수);
            Controls.Add(Panel_사용법_1인);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("맑은 고딕", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form_직원_수정";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "직원 정보 수정";
            Panel_사용법_1인.ResumeLayout(false);
            Panel_사용법_1인.PerformLayout();
            Panel_사용법_다수.ResumeLayout(false);
            Panel_사용법_다수.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
