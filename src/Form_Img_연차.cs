using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace 연차_관리
{
    /// <summary>
    /// Lists the leave-type icons (the resources named "Icon_연차..."). A pick closes the dialog with
    /// DialogResult.OK.
    /// </summary>
    public class Form_Img_연차 : Form
    {
        public Image SelectedImage { get; private set; }

        /// <summary>
        /// The icon's resource name with ".png", as Item_Yeoncha.SetData reads it back.
        /// </summary>
        public string SelectedImageTag { get; private set; }

        public Form_Img_연차()
        {
            InitializeComponent();

            var 아이콘 = Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true)
                .Cast<DictionaryEntry>()
                .Where(x => x.Key.ToString().StartsWith("Icon_연차"))
                .OrderBy(x => x.Key.ToString());

            foreach (DictionaryEntry 항목 in 아이콘)
            {
                Button button = new Button();
                button.Cursor = Cursors.Hand;
                button.Image = (Image)항목.Value;
                button.Size = new Size(48, 48);
                button.Tag = 항목.Key + ".png";
                button.Click += new EventHandler(this.이미지_선택);
                Panel_이미지.Controls.Add(button);
            }
        }

        private void 이미지_선택(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            SelectedImage = button.Image;
            SelectedImageTag = button.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private FlowLayoutPanel Panel_이미지;

        private void InitializeComponent()
        {
            this.Panel_이미지 = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // Panel_이미지
            // 
            this.Panel_이미지.AutoScroll = true;
            this.Panel_이미지.Dock = DockStyle.Fill;
            this.Panel_이미지.Name = "Panel_이미지";
            this.Panel_이미지.Padding = new Padding(10);
            // 
            // Form_Img_연차
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(340, 140);
            this.Controls.Add(this.Panel_이미지);
            this.Font = new Font("맑은 고딕", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Img_연차";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "아이콘 선택";
            this.ResumeLayout(false);
        }
    }
}
