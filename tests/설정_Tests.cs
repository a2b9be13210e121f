using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 연차_관리.Tests.도우미;

namespace 연차_관리.Tests
{
    /// <summary>
    /// Each test seeds the data files with 데이터(), starts the main window and checks both the
    /// controls and the files written back.
    /// </summary>
    public class 설정_Tests
    {
        private static Dictionary<string, Dictionary<string, Dictionary<string, string>>> 구성() =>
            읽기<Dictionary<string, Dictionary<string, Dictionary<string, string>>>>("구성");

        private static List<Item_Yeoncha> 연차종류(Form_Main main) =>
            필드<Panel>(main, "Panel_연차종류").Controls.OfType<Item_Yeoncha>().ToList();

        [Fact]
        public void 연차종류를_삭제하면_행이_빠지고_구성에는_상태_false로_남는다()
        {
            데이터();
            using (Form_Main main = 시작())
            {
                List<Item_Yeoncha> 항목 = 연차종류(main);
                Point 반차_위치 = 항목[1].Location;
                // The first kind (연차) has no delete button among its controls, so it can never be
                // removed.
                Assert.DoesNotContain(필드<Control>(항목[0], "Button_삭제"), 항목[0].Controls.Cast<Control>());

                // The reply must be queued before the click, because the confirmation is modal and
                // the click returns only after it is answered.
                var 예약 = 순서((메시지, f => 누르기(f, DialogResult.Yes)));
                클릭(항목[1], "Button_삭제");
                예약.확인();

                Assert.Equal(new[] { "연차", "병가" }, 연차종류(main).Select(x => x.TB_이름.Text));
                // 항목 is the list from before the delete, so this checks that 병가 moves up into the
                // deleted row's old position.
                Assert.Equal(반차_위치, 항목[2].Location);
                // Deleting keeps the entry under key "2" and only sets 상태 to "false"; the row
                // disappears from the panel, not from the file.
                Assert.Equal(("반차", "false"), (구성()["연차종류"]["2"]["이름"], 구성()["연차종류"]["2"]["상태"]));
            }
            // A fresh start must still hide the kind that was marked false.
            using (Form_Main main = 시작())
            {
                Assert.Equal(new[] { "연차", "병가" }, 연차종류(main).Select(x => x.TB_이름.Text));
            }
        }

        [Fact]
        public void 연차종류의_이름과_개수와_아이콘을_저장한다()
        {
            데이터();
            using (Form_Main main = 시작())
            {
                Item_Yeoncha 반차 = 연차종류(main)[1];
                반차.TB_이름.Text = "오전반차";
                반차.TB_개수.Text = "0.25";
                // Clicking the picture opens the icon picker, and the icon button is found by its
                // Tag file name.
                var 예약 = 순서((f => f is Form_Img_연차, f =>
                    필드<FlowLayoutPanel>(f, "Panel_이미지").Controls.OfType<Button>().Single(x => (string)x.Tag == "Icon_연차_5.png").PerformClick()));
                클릭(반차.Picture);
                예약.확인();
                // Picking an icon must not leave the overlay behind.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is Form_Overlay && x.Visible);
                클릭(main, "Button_연차종류_저장");

                var 저장 = 구성()["연차종류"]["2"];
                // 개수 is stored as the typed text, and 상태 stays "true" for a kept kind.
                Assert.Equal(("오전반차", "0.25", "Icon_연차_5.png", "true"), (저장["이름"], 저장["개수"], 저장["이미지"], 저장["상태"]));
            }
        }

        /// <summary>
        /// Presses inside the source row, then drops on the target row. The drop uses screen
        /// coordinates because DragEventArgs X and Y are screen points.
        /// </summary>
        private static void 끌어_놓기(DataGridView dgv, int 행, int 놓을_행)
        {
            Rectangle 시작 = dgv.GetRowDisplayRectangle(행, false);
            호출(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 시작.X + 5, 시작.Y + 5, 0));
            Rectangle 끝 = dgv.GetRowDisplayRectangle(놓을_행, false);
            Point 화면 = dgv.PointToScreen(new Point(끝.X + 5, 끝.Y + 5));
            호출(dgv, "OnDragDrop", new DragEventArgs(new DataObject(dgv.Rows[행]), 0, 화면.X, 화면.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        [Fact]
        public void 부서와_직급을_끌어_옮기면_순서가_저장되고_직원_수정에_반영된다()
        {
            데이터(직원_둘());
            using (Form_Main main = 시작())
            {
                // The tab must be shown and laid out first, since GetRowDisplayRectangle returns
                // an empty rectangle for rows that are not displayed.
                필드<TabControl>(main, "Tab_메뉴").SelectedIndex = 4;
                Application.DoEvents();
                끌어_놓기(필드<DataGridView>(main, "DBView_부서"), 0, 2);
                끌어_놓기(필드<DataGridView>(main, "DBView_직급"), 3, 0);

                var 조직도 = 읽기<Dictionary<string, Dictionary<string, Dictionary<string, int>>>>("조직도");
                // Order is 1-based and follows the grid order after both moves.
                Assert.Equal(new[] { 1, 2, 3 }, new[] { "영업팀", "개발팀", "경영지원팀" }.Select(x => 조직도["부서"][x]["Order"]));
                Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { "부장", "사원", "대리", "과장" }.Select(x => 조직도["직급"][x]["Order"]));

                string[] 부서 = null, 직급 = null;
                선택(필드<DataGridView>(main, "DBView_직원관리"), "1001");
                // The edit form's lists must follow the saved order, not the order the file was
                // first seeded in.
                var 예약 = 순서((f => f is Form_직원_수정, f =>
                {
                    부서 = 필드<ComboBox>(f, "CB_부서").Items.Cast<string>().ToArray();
                    직급 = 필드<ComboBox>(f, "CB_직급").Items.Cast<string>().ToArray();
                    f.Close();
                }));
                클릭(main, "Button_직원_수정");
                예약.확인();

                Assert.Equal(new[] { "영업팀", "개발팀", "경영지원팀" }, 부서);
                Assert.Equal(new[] { "부장", "사원", "대리", "과장" }, 직급);
            }
        }

        private static void 휠(Control label, int 횟수)
        {
            // One WM_MOUSEWHEEL notch of ±120 per step. For example, 횟수 -3 sends three messages
            // with a delta of -120.
            for (int i = 0; i < System.Math.Abs(횟수); i++)
            {
                // As Windows sends it: the delta in wParam's high word, zero-extended in a 64-bit process.
                System.IntPtr wParam = new System.IntPtr((long)(uint)((횟수 > 0 ? 120 : -120) << 16));
                // For -120 the wParam is 0xFF880000, carried as 0x00000000FF880000 and not
                // sign-extended.
                호출(label, "WndProc", Message.Create(label.Handle, 0x20A, wParam, System.IntPtr.Zero));
            }
        }

        [Fact]
        public void 연차기준과_회계월과_1년미만_최대가_범위_안에서_바뀌고_다시_시작해도_남는다()
        {
            데이터();
            using (Form_Main main = 시작())
            {
                var 월 = 필드<Wheel_Label>(main, "Label_회계월");
                var 최대 = 필드<Wheel_Label>(main, "Cnt_입사_1년미만_max");
                var 기준 = 필드<ToggleBox>(main, "Toggle_연차기준");
                Assert.Equal(("1월", "11개", 0), (월.Text, 최대.Text, 기준.SelectedIndex));

                // Both wheels clamp: 회계월 stays within 1–12 and the under-one-year maximum within
                // 0–11. For example, -1 from 1월 stays at 1월, and +13 stops at 12월.
                휠(월, -1);
                Assert.Equal("1월", 월.Text);
                휠(월, 13);
                Assert.Equal("12월", 월.Text);
                휠(최대, 1);
                Assert.Equal("11개", 최대.Text);
                휠(최대, -12);
                Assert.Equal("0개", 최대.Text);
                // From 0 this gives 3개, which is saved as "3".
                휠(최대, 3);
                // A click near the right edge selects the second option (index 1), which is saved
                // as "회계일".
                호출(기준, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 기준.Width - 5, 5, 0));
            }
            // This is read after the window is disposed, so every change must already be in the
            // file.
            Assert.Equal(("회계일", "12", "3"), (구성()["연차규정"]["회사"]["기준"], 구성()["연차규정"]["회사"]["회계월"], 구성()["연차규정"]["회사"]["입사_1년미만_max"]));

            using (Form_Main main = 시작())
            {
                Assert.Equal(("12월", "3개", 1),
                    (필드<Wheel_Label>(main, "Label_회계월").Text, 필드<Wheel_Label>(main, "Cnt_입사_1년미만_max").Text, 필드<ToggleBox>(main, "Toggle_연차기준").SelectedIndex));
            }
        }
    }
}
