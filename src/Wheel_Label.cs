/*
 * A Label that can take focus and steps the number in its text by one for each mouse-wheel
 * message. WndProc takes WM_MOUSEWHEEL itself, decodes the delta and cursor position and calls
 * OnMouseWheel instead of the base handler. OnMouseWheel picks a range from the control's Name and
 * text: counts with "개" for names containing "Cnt", months with "월", years with "년". Clicking
 * focuses the label so wheel messages reach it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 연차_관리
{
    /// <summary>
    /// Label에 이벤트를 추가하는 방식으로 구현.
    /// KeyDown 이벤트 강제 활성화.
    /// </summary>
    public class Wheel_Label : Label
    {
        public Wheel_Label()
        {
            // 마우스 휠 이벤트 허용
            this.SetStyle(ControlStyles.Selectable, true);
            // Selectable plus TabStop lets Focus succeed, which matters because Windows sends
            // wheel messages to the focused window.
            this.TabStop = true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            string text = this.Text;
            // Every digit in the text is kept and the rest dropped, so "12개" yields 12.
            string numericString = new string(text.Where(char.IsDigit).ToArray());

            if (this.Name.Contains("Cnt"))
            {
                if (int.TryParse(numericString, out int number))
                {
                    // This one name is limited to 0–11 and other Cnt labels to 0–30; a count
                    // outside its range leaves the text unchanged.
                    if (this.Name == "Cnt_입사_1년미만_max")
                    {
                        if (number >= 0 && number <= 11)
                        {
                            // Only the sign of the delta matters, so each message moves one step;
                            // at a bound the method returns without rewriting, e.g. "11개" scrolled
                            // up stays "11개".
                            if (e.Delta > 0)
                            {
                                if (number == 11) return;
                                number++;
                            }
                            else
                            {
                                if (number == 0) return;
                                number--;
                            }
                            this.Text = string.Format("{0}개", number);
                        }
                    }
                    else
                    {
                        if (number >= 0 && number <= 30)
                        {
                            if (e.Delta > 0)
                            {
                                if (number == 30) return;
                                number++;
                            }
                            else
                            {
                                if (number == 0) return;
                                number--;
                            }
                            this.Text = string.Format("{0}개", number);
                        }
                    }

                }
            }
            else
            {
                if (int.TryParse(numericString, out int number))
                {
                    // A label without "Cnt" is stepped as a month when its text contains "월" and
                    // the number is 1–12, or as a year with "년" and 1900–2100; otherwise nothing
                    // changes.
                    if (number >= 1 && number <= 12 && text.Contains("월"))
                    {
                        if (e.Delta > 0)
                        {
                            if (number == 12) return;
                            number++;
                        }
                        else
                        {
                            if (number == 1) return;
                            number--;
                        }
                        this.Text = string.Format("{0}월", number);
                    }
                    else if (number >= 1900 && number <= 2100 && text.Contains("년"))
                    {
                        if (e.Delta > 0)
                        {
                            if (number == 2100) return;
                            number++;
                        }
                        else
                        {
                            if (number == 1900) return;
                            number--;
                        }
                        this.Text = string.Format("{0}년", number);
                    }
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.Focus();
        }

        protected override void WndProc(ref Message m)
        {
            // 만약 메시지가 WM_MOUSEWHEEL이면(휠 돌렸을 때), 부모 폼에게 알리지 않음.
            if (m.Msg == 0x20A) // WM_MOUSEWHEEL
            {
                // In a 64-bit process the pointer-sized values can exceed the int range, so they are
                // cut to their low 32 bits instead of ToInt32, which throws.
                int wParam = (int)m.WParam.ToInt64();
                // The delta is the signed high word of wParam, e.g. 0xFF88 gives -120, one notch
                // toward the user.
                int delta = (short)((wParam >> 16) & 0xFFFF);
                int lParam = (int)m.LParam.ToInt64();
                // Coordinates are signed 16-bit screen values, so positions on a monitor left of
                // or above the primary one stay negative until PointToClient converts them.
                int x = (short)(lParam & 0xFFFF);
                int y = (short)((lParam >> 16) & 0xFFFF);

                Point clientPoint = this.PointToClient(new Point(x, y));
                // Calling the override directly still raises the MouseWheel event through
                // base.OnMouseWheel for any subscribers.
                this.OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, clientPoint.X, clientPoint.Y, delta));
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
