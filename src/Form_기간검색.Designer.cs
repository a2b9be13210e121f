namespace 연차_관리
{
    partial class Form_기간검색
    {
        private System.ComponentModel.IContainer components = null;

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
            this.DTP_시작일 = new System.Windows.Forms.DateTimePicker();
            this.DTP_종료일 = new System.Windows.Forms.DateTimePicker();
            this.Button_저장하기 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_올해 = new System.Windows.Forms.Panel();
            this.Label_올해 = new System.Windows.Forms.Label();
            this.Button_이번달 = new System.Windows.Forms.Panel();
            this.Label_이번달 = new System.Windows.Forms.Label();
            this.Button_이번주 = new System.Windows.Forms.Panel();
            this.Label_이번주 = new System.Windows.Forms.Label();
            this.Button_오늘 = new System.Windows.Forms.Panel();
            this.Label_오늘 = new System.Windows.Forms.Label();
            this.Button_올해.SuspendLayout();
            this.Button_이번달.SuspendLayout();
            this.Button_이번주.SuspendLayout();
            this.Button_오늘.SuspendLayout();
            this.SuspendLayout();
            // 
            // DTP_시작일
            // 
            this.DTP_시작일.Location = new System.Drawing.Point(22, 78);
            this.DTP_시작일.Name = "DTP_시작일";
            this.DTP_시작일.Size = new System.Drawing.Size(180, 23);
            this.DTP_시작일.TabIndex = 1;
            // 
            // DTP_종료일
            // 
            this.DTP_종료일.Location = new System.Drawing.Point(236, 78);
            this.DTP_종료일.Name = "DTP_종료일";
            this.DTP_종료일.Size = new System.Drawing.Size(180, 23);
            this.DTP_종료일.TabIndex = 2;
            // 
            // Button_저장하기
            // 
            this.Button_저장하기.BackgroundImage = global::연차_관리.Properties.Resources.Img_적용;
            this.Button_저장하기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Button_저장하기.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_저장하기.Location = new System.Drawing.Point(341, 123);
            this.Button_저장하기.Name = "Button_저장하기";
            this.Button_저장하기.Size = new System.Drawing.Size(75, 34);
            this.Button_저장하기.TabIndex = 23;
            this.Button_저장하기.Click += new System.EventHandler(this.적용하기);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label1.Location = new System.Drawing.Point(209, 79);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.TabIndex = 1;
            this.label1.Tag = "";
            this.label1.Text = "~";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.MouseEnter += new System.EventHandler(this.버튼_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.버튼_MouseLeave);
            // 
            // Button_올해
            // 
            this.Button_올해.BackgroundImage = global::연차_관리.Properties.Resources.Img_Box_미선택;
            this.Button_올해.Controls.Add(this.Label_올해);
            this.Button_올해.Location = new System.Drawing.Point(292, 17);
            this.Button_올해.Name = "Button_올해";
            this.Button_올해.Size = new System.Drawing.Size(75, 33);
            this.Button_올해.TabIndex = 24;
            // 
            // Label_올해
            // 
            this.Label_올해.BackColor = System.Drawing.Color.Transparent;
            this.Label_올해.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_올해.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.Label_올해.Location = new System.Drawing.Point(0, -2);
            this.Label_올해.Margin = new System.Windows.Forms.Padding(0);
            this.Label_올해.Name = "Label_올해";
            this.Label_올해.Size = new System.Drawing.Size(77, 34);
            this.Label_올해.TabIndex = 1;
            this.Label_올해.Tag = "";
            this.Label_올해.Text = "올해";
            this.Label_올해.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_올해.Click += new System.EventHandler(this.날짜_지정);
            this.Label_올해.MouseEnter += new System.EventHandler(this.버튼_MouseEnter);
            this.Label_올해.MouseLeave += new System.EventHandler(this.버튼_MouseLeave);
            // 
            // Button_이번달
            // 
            this.Button_이번달.BackgroundImage = global::연차_관리.Properties.Resources.Img_Box_미선택;
            this.Button_이번달.Controls.Add(this.Label_이번달);
            this.Button_이번달.Location = new System.Drawing.Point(202, 17);
            this.Button_이번달.Name = "Button_이번달";
            this.Button_이번달.Size = new System.Drawing.Size(75, 33);
            this.Button_이번달.TabIndex = 24;
            // 
            // Label_이번달
            // 
            this.Label_이번달.BackColor = System.Drawing.Color.Transparent;
            this.Label_이번달.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_이번달.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.Label_이번달.Location = new System.Drawing.Point(0, -2);
            this.Label_이번달.Margin = new System.Windows.Forms.Padding(0);
            this.Label_이번달.Name = "Label_이번달";
            this.Label_이번달.Size = new System.Drawing.Size(77, 34);
            this.Label_이번달.TabIndex = 1;
            this.Label_이번달.Tag = "";
            this.Label_이번달.Text = "이번 달";
            this.Label_이번달.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_이번달.Click += new System.EventHandler(this.날짜_지정);
            this.Label_이번달.MouseEnter += new System.EventHandler(this.버튼_MouseEnter);
            this.Label_이번달.MouseLeave += new System.EventHandler(this.버튼_MouseLeave);
            // 
            // Button_이번주
            // 
            this.Button_이번주.BackgroundImage = global::연차_관리.Properties.Resources.Img_Box_미선택;
            this.Button_이번주.Controls.Add(this.Label_이번주);
            this.Button_이번주.Location = new System.Drawing.Point(112, 17);
            this.Button_이번주.Name = "Button_이번주";
            this.Button_이번주.Size = new System.Drawing.Size(75, 33);
            this.Button_이번주.TabIndex = 24;
            // 
            // Label_이번주
            // 
            this.Label_이번주.BackColor = System.Drawing.Color.Transparent;
            this.Label_이번주.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_이번주.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.Label_이번주.Location = new System.Drawing.Point(0, -2);
            this.Label_이번주.Margin = new System.Windows.Forms.Padding(0);
            this.Label_이번주.Name = "Label_이번주";
            this.Label_이번주.Size = new System.Drawing.Size(77, 34);
            this.Label_이번주.TabIndex = 1;
            this.Label_이번주.Tag = "";
            this.Label_이번주.Text = "이번 주";
            this.Label_이번주.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_이번주.Click += new System.EventHandler(this.날짜_지정);
            this.Label_이번주.MouseEnter += new System.EventHandler(this.버튼_MouseEnter);
            this.Label_이번주.MouseLeave += new System.EventHandler(this.버튼_MouseLeave);
            // 
            // Button_오늘
            // 
            this.Button_오늘.BackgroundImage = global::연차_관리.Properties.Resources.Img_Box_미선택;
            this.Button_오늘.Controls.Add(this.Label_오늘);
            this.Button_오늘.Location = new System.Drawing.Point(22, 17);
            this.Button_오늘.Name = "Button_오늘";
            this.Button_오늘.Size = new System.Drawing.Size(75, 33);
            this.Button_오늘.TabIndex = 24;
            // 
            // Label_오늘
            // 
            this.Label_오늘.BackColor = System.Drawing.Color.Transparent;
            this.Label_오늘.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_오늘.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.Label_오늘.Location = new System.Drawing.Point(0, -2);
            this.Label_오늘.Margin = new System.Windows.Forms.Padding(0);
            this.Label_오늘.Name = "Label_오늘";
            this.Label_오늘.Size = new System.Drawing.Size(77, 34);
            this.Label_오늘.TabIndex = 1;
            this.Label_오늘.Tag = "";
            this.Label_오늘.Text = "오늘";
            this.Label_오늘.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_오늘.Click += new System.EventHandler(this.날짜_지정);
            this.Label_오늘.MouseEnter += new System.EventHandler(this.버튼_MouseEnter);
            this.Label_오늘.MouseLeave += new System.EventHandler(this.버튼_MouseLeave);
            // 
            // Form_기간검색
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(436, 176);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Button_올해);
            this.Controls.Add(this.Button_이번달);
            this.Controls.Add(this.Button_이번주);
            this.Controls.Add(this.Button_오늘);
            this.Controls.Add(this.Button_저장하기);
            this.Controls.Add(this.DTP_종료일);
            this.Controls.Add(this.DTP_시작일);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_기간검색";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기간 검색";
            this.Button_올해.ResumeLayout(false);
            this.Button_이번달.ResumeLayout(false);
            this.Button_이번주.ResumeLayout(false);
            this.Button_오늘.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker DTP_시작일;
        private System.Windows.Forms.DateTimePicker DTP_종료일;
        private System.Windows.Forms.Panel Button_저장하기;
        private System.Windows.Forms.Label Label_오늘;
        private System.Windows.Forms.Panel Button_오늘;
        private System.Windows.Forms.Panel Button_이번주;
        private System.Windows.Forms.Label Label_이번주;
        private System.Windows.Forms.Panel Button_이번달;
        private System.Windows.Forms.Label Label_이번달;
        private System.Windows.Forms.Panel Button_올해;
        private System.Windows.Forms.Label Label_올해;
        private System.Windows.Forms.Label label1;
    }
}
