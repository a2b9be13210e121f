/*
 * Lets the user pick a date range for one of three record grids on Form_Main, chosen by the key
 * string passed to the constructor. The pickers start from the range the main form already holds
 * for that grid. The quick-pick labels only fill the pickers. Applying writes the range back to
 * the main form, calls 데이터_필터 on the matching view and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 연차_관리
{
    public partial class Form_기간검색 : Form
    {
        /// <summary>
        /// Only "연차내역", "공제내역" and "연차수당내역" are recognized for dgv. Any other key leaves the
        /// pickers at their defaults, and applying closes the form without changing anything.
        /// </summary>
        Form_Main main_Form; string dgv;
        List<Control> 버튼;
        public Form_기간검색(Form_Main form, string 대상)
        {
            InitializeComponent();
            main_Form = form;
            dgv = 대상;

            버튼 = new List<Control> { Button_오늘, Button_이번주, Button_이번달, Button_올해 };

            // The Tag links each label to the panel behind it, so the MouseEnter handler can
            // highlight that panel.
            Label_오늘.Tag = Button_오늘;
            Label_이번주.Tag = Button_이번주;
            Label_이번달.Tag = Button_이번달;
            Label_올해.Tag = Button_올해;

            // DateTime.MinValue and DateTime.MaxValue are read as "no bound stored", so the picker
            // keeps its default.
            if (dgv == "연차내역")
            {
                if (main_Form.연차내역_시작일 != DateTime.MinValue) { DTP_시작일.Value = main_Form.연차내역_시작일; }
                if (main_Form.연차내역_종료일 != DateTime.MaxValue) { DTP_종료일.Value = main_Form.연차내역_종료일; }
            }
            else if (dgv == "공제내역")
            {
                if (main_Form.공제내역_시작일 != DateTime.MinValue) { DTP_시작일.Value = main_Form.공제내역_시작일; }
                if (main_Form.공제내역_종료일 != DateTime.MaxValue) { DTP_종료일.Value = main_Form.공제내역_종료일; }
            }
            else if (dgv == "연차수당내역")
            {
                if (main_Form.연차수당내역_시작일 != DateTime.MinValue) { DTP_시작일.Value = main_Form.연차수당내역_시작일; }
                if (main_Form.연차수당내역_종료일 != DateTime.MaxValue) { DTP_종료일.Value = main_Form.연차수당내역_종료일; }
            }
        }

        private void 적용하기(object sender, EventArgs e)
        {
            this.ActiveControl = null;

            // .Date drops the time of day, so the check and the stored range work in whole days.
            DateTime 시작일 = DTP_시작일.Value.Date;
            DateTime 종료일 = DTP_종료일.Value.Date;

            // Equal dates are accepted. A reversed range only shows a warning and keeps the form
            // open.
            if (시작일 > 종료일)
            {
                MessageBox.Show("검색 시작일과 종료일을 다시 확인하세요.", "경고",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (dgv == "연차내역")
                {
                    main_Form.연차내역_시작일 = 시작일;
                    main_Form.연차내역_종료일 = 종료일;
                    main_Form.데이터_필터(main_Form.DBView_연차내역);
                }
                else if (dgv == "공제내역")
                {
                    main_Form.공제내역_시작일 = 시작일;
                    main_Form.공제내역_종료일 = 종료일;
                    main_Form.데이터_필터(main_Form.DBView_공제내역);
                }
                else if (dgv == "연차수당내역")
                {
                    main_Form.연차수당내역_시작일 = 시작일;
                    main_Form.연차수당내역_종료일 = 종료일;
                    main_Form.데이터_필터(main_Form.DBView_연차수당_내역);
                }
                Close();
            }
        }

        private void 버튼_MouseEnter(object sender, EventArgs e)
        {
            Label Lbl = sender as Label;
            Control 대상 = Lbl?.Tag as Control;
            if (대상 != null) 대상.BackgroundImage = Properties.Resources.Img_Box_선택;
        }

        private void 버튼_MouseLeave(object sender, EventArgs e)
        {
            // Resets all four panels, not just the one the pointer left.
            foreach (Control 버튼 in 버튼)
            {
                버튼.BackgroundImage = Properties.Resources.Img_Box_미선택;
            }
        }

        private void 날짜_지정(object sender, EventArgs e)
        {
            Label Lbl = sender as Label;

            if (Lbl == Label_오늘)
            {
                DTP_시작일.Value = DateTime.Today;
                DTP_종료일.Value = DateTime.Today;
            }
            else if (Lbl == Label_이번주)
            {
                DateTime today = DateTime.Today;
                // Counts the days since Monday, so weeks run Monday to Sunday. On a Sunday,
                // (7+0-1)%7 = 6 steps back six days. On a Wednesday, (7+3-1)%7 = 2.
                int diff = (7 + (int)today.DayOfWeek - 1) % 7;
                DateTime start = today.AddDays(-diff);
                DateTime end = start.AddDays(6);

                DTP_시작일.Value = start;
                DTP_종료일.Value = end;
            }
            else if (Lbl == Label_이번달)
            {
                DateTime today = DateTime.Today;
                DateTime start = new DateTime(today.Year, today.Month, 1);
                // The first day of next month minus one day gives this month's last day, for
                // example 29 in February 2024.
                DateTime end = start.AddMonths(1).AddDays(-1);

                DTP_시작일.Value = start;
                DTP_종료일.Value = end;
            }
            else if (Lbl == Label_올해)
            {
                DateTime today = DateTime.Today;
                DateTime start = new DateTime(today.Year, 1, 1);
                DateTime end = new DateTime(today.Year, 12, 31);

                DTP_시작일.Value = start;
                DTP_종료일.Value = end;
            }
        }
    }
}
