/*
 * Shows one leave-type row with an icon, an editable name and a numeric count, filled by SetData.
 * Clicking the icon covers the owning form with Form_Overlay, opens Form_Img_연차 modally and copies
 * the chosen image and tag into Picture. The delete icon asks for confirmation, raises 연차_item_삭제,
 * removes and disposes the row, then raises 연차_item_정렬.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 연차_관리
{
    public class Item_Yeoncha : UserControl
    {
        /// <summary>
        /// Recreated for each image change and closed when the picture dialog returns; it is sized
        /// to the owning form's client area.
        /// </summary>
        private Form Form_Overlay;

        private System.ComponentModel.IContainer components = null;

        public Item_Yeoncha()
        {
            InitializeComponent();
            // Leaving the row straight from a child raises MouseLeave only on the child.
            foreach (Control control in Controls) control.MouseLeave += Item_Yeoncha_MouseLeave;
        }

        public string 연차_ID { get; private set; }

        public void SetData(string key, string name, string imageName, string count)
        {
            // Resource keys drop the ".png" extension, so "a.png" is looked up as "a"; if no Image
            // comes back, Picture and its Tag keep their previous values.
            object obj = Properties.Resources.ResourceManager.GetObject(imageName.Replace(".png", ""));
            if (obj is Image img)
            {
                Picture.Image = img;
                Picture.SizeMode = PictureBoxSizeMode.Normal;
                Picture.Tag = imageName;
            }

            연차_ID = key;
            TB_이름.Text = name;
            TB_개수.Text = count;
            // The row named "연차" is locked: both boxes are disabled and the delete icon is removed
            // and disposed, so this row can't be deleted from here.
            if (name == "연차")
            {
                TB_이름.Enabled = false;
                TB_개수.Enabled = false;
                this.Controls.Remove(Button_삭제);
                Button_삭제.Dispose();
            }
        }

        private void Item_Yeoncha_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(232, 235, 255);
        }

        private void Item_Yeoncha_MouseLeave(object sender, EventArgs e)
        {
            Point pos = this.PointToClient(Cursor.Position);
            // Returns without resetting the color while the cursor is still inside the row's
            // client area, e.g. when it has only moved onto a child.
            if (this.ClientRectangle.Contains(pos)) return;
            this.BackColor = Color.FromArgb(242, 244, 255);
        }

        private void 이미지_변경(object sender, EventArgs e)
        {
            Form_Overlay_생성();
            Form_Img_연차 form_Img_연차 = new Form_Img_연차();
            if (form_Img_연차.ShowDialog() == DialogResult.OK)
            {
                // Picture changes only on OK with a non-null image; the overlay is closed and the
                // dialog disposed on every path.
                if (form_Img_연차.SelectedImage != null)
                {
                    Picture.Image = form_Img_연차.SelectedImage;
                    Picture.Tag = form_Img_연차.SelectedImageTag;
                }
            }
            this.Form_Overlay.Close();
            form_Img_연차.Dispose();
        }

        private void Form_Overlay_생성()
        {
            this.Form_Overlay = new Form_Overlay();
            Form form = this.FindForm();
            this.Form_Overlay.Location = form.PointToScreen(Point.Empty);
            this.Form_Overlay.Size = form.ClientSize;
            this.Form_Overlay.Show(this);

        }

        public event EventHandler 연차_item_삭제;
        public event EventHandler 연차_item_정렬;

        private void 삭제(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show($"'{TB_이름.Text}' 연차를 목록에서 삭제하시겠습니까?", "삭제 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No) return;

            // Raised while the row is still attached; 연차_item_정렬 follows only after the row has
            // been removed from its parent and disposed.
            연차_item_삭제?.Invoke(this, EventArgs.Empty);

            this.Parent.Controls.Remove(this);
            this.Dispose();

            연차_item_정렬?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.TB_이름 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_개수 = new 연차_관리.TextBox_Number();
            this.Button_삭제 = new System.Windows.Forms.PictureBox();
            this.Picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Button_삭제)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_이름
            // 
            this.TB_이름.BackColor = System.Drawing.Color.White;
            this.TB_이름.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.TB_이름.Location = new System.Drawing.Point(69, 13);
            this.TB_이름.MaxLength = 15;
            this.TB_이름.Name = "TB_이름";
            this.TB_이름.Size = new System.Drawing.Size(110, 25);
            this.TB_이름.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label1.Location = new System.Drawing.Point(247, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "개";
            // 
            // TB_개수
            // 
            this.TB_개수.AllowDecimal = true;
            this.TB_개수.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.TB_개수.ForeColor = System.Drawing.Color.FromArgb(93, 104, 242);
            this.TB_개수.Location = new System.Drawing.Point(188, 13);
            this.TB_개수.MaxLength = 6;
            this.TB_개수.Name = "TB_개수";
            this.TB_개수.Size = new System.Drawing.Size(55, 25);
            this.TB_개수.TabIndex = 5;
            this.TB_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Button_삭제
            // 
            this.Button_삭제.BackgroundImage = global::연차_관리.Properties.Resources.Img_삭제;
            this.Button_삭제.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Button_삭제.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_삭제.ErrorImage = null;
            this.Button_삭제.Location = new System.Drawing.Point(332, 17);
            this.Button_삭제.Name = "Button_삭제";
            this.Button_삭제.Size = new System.Drawing.Size(16, 16);
            this.Button_삭제.TabIndex = 6;
            this.Button_삭제.TabStop = false;
            this.Button_삭제.Click += new System.EventHandler(this.삭제);
            // 
            // Picture
            // 
            this.Picture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Picture.Location = new System.Drawing.Point(21, 9);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(32, 32);
            this.Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Picture.TabIndex = 0;
            this.Picture.TabStop = false;
            this.Picture.Click += new System.EventHandler(this.이미지_변경);
            // 
            // Item_Yeoncha
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(242, 244, 255);
            this.Controls.Add(this.Button_삭제);
            this.Controls.Add(this.TB_개수);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TB_이름);
            this.Controls.Add(this.Picture);
            this.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.Name = "Item_Yeoncha";
            this.Size = new System.Drawing.Size(364, 52);
            this.MouseEnter += new System.EventHandler(this.Item_Yeoncha_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Item_Yeoncha_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.Button_삭제)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public PictureBox Picture;
        public TextBox TB_이름;
        private Label label1;
        public TextBox_Number TB_개수;
        private PictureBox Button_삭제;

        #endregion
    }
}
