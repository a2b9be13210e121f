/*
 * A TextBox that accepts only digits, plus one '.' when AllowDecimal is true, and regroups its
 * text with thousands separators whenever it changes. KeyDown moves the caret across a comma so
 * Backspace and Delete remove a digit. TextChanged converts full-width digits, regroups the
 * integer part and puts the caret back after the same number of non-comma characters.
 */
using System.Windows.Forms;
using System;

namespace 연차_관리
{
    public class TextBox_Number : TextBox
    {
        /// <summary>
        /// Set while TextChanged assigns Text, because that assignment raises TextChanged again;
        /// the nested call returns at once.
        /// </summary>
        bool value_change = false;
        public bool AllowDecimal { get; set; } = false;

        public TextBox_Number()
        {
            this.TextAlign = HorizontalAlignment.Right;
            this.KeyDown += TextBox_Number_KeyDown;
            this.KeyPress += new KeyPressEventHandler(TextBox_Number_KeyPress);
            this.TextChanged += new EventHandler(TextBox_Number_TextChanged);
        }

        private void TextBox_Number_KeyDown(object sender, KeyEventArgs e)
        {
            int selectionStart = this.SelectionStart;

            if (e.KeyCode == Keys.Back)
            {
                // E.g. with the caret just after the comma in "1,234", it moves to index 1,
                // Backspace removes the 1 and TextChanged turns ",234" into "234".
                if (selectionStart > 0 && this.Text[selectionStart - 1] == ',')
                {
                    this.SelectionStart = selectionStart - 1;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (selectionStart < this.Text.Length && this.Text[selectionStart] == ',')
                {
                    this.SelectionStart = selectionStart + 1;
                }
            }
        }

        private void TextBox_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace always pass; with AllowDecimal a '.' is refused
            // only when the text already holds one.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (!AllowDecimal)
                {
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyChar == '.')
                    {
                        if (this.Text.Contains("."))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void TextBox_Number_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Text)) return;
            if (value_change) return;
            value_change = true;

            int cursorPosition = this.SelectionStart;
            char[] chars = this.Text.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                // 전각 숫자 (０-９) -> 반각 (0-9)
                if (chars[i] >= '０' && chars[i] <= '９')
                    chars[i] = (char)(chars[i] - '０' + '0');
                // 전각 점 (．) -> 마침표 (.)
                else if (chars[i] == '．')
                    chars[i] = '.';
            }
            // The converted characters reach the box only through the Text assignments below; when
            // none is made, the text stays as typed.
            string _textWithoutCommas = new string(chars).Replace(",", "");

            // Counts non-comma characters before the caret so it can be placed after the same
            // character once commas move.
            int digitsBeforeCursor = 0;
            string currentText = new string(chars);
            for (int i = 0; i < cursorPosition && i < currentText.Length; i++)
            {
                if (currentText[i] != ',') digitsBeforeCursor++;
            }

            if (_textWithoutCommas.Contains("."))
            {
                var parts = _textWithoutCommas.Split('.');
                var integerPartStr = parts[0];
                var decimalPartStr = parts.Length > 1 ? parts[1] : "";

                // An empty or "0" integer part is kept as typed, so "0.5" and ".5" keep their
                // form; "1234.5" becomes "1,234.5".
                if (!string.IsNullOrEmpty(integerPartStr) && integerPartStr != "0")
                {
                    if (long.TryParse(integerPartStr, out long integerPart))
                        integerPartStr = string.Format("{0:N0}", integerPart);
                }
                this.Text = integerPartStr + "." + decimalPartStr;
            }
            else
            {
                // A leading zero, as in "007", is kept without commas; text that doesn't parse as
                // a long leaves Text unassigned.
                if (_textWithoutCommas.StartsWith("0") && _textWithoutCommas.Length > 1)
                {
                    this.Text = _textWithoutCommas;
                }
                else
                {
                    if (long.TryParse(_textWithoutCommas, out long fullNumber))
                    {
                        this.Text = string.Format("{0:N0}", fullNumber);
                    }
                }
            }

            // Typing 5 at the end of "1,234" gives "1,2345" with the caret at 6 and 5 non-comma
            // characters before it; in "12,345" the walk stops after 6 characters, at the end.
            int newCursorPosition = 0;
            int currentDigitCount = 0;
            for (int i = 0; i < this.Text.Length && currentDigitCount < digitsBeforeCursor; i++)
            {
                if (this.Text[i] != ',') currentDigitCount++;
                newCursorPosition++;
            }
            this.SelectionStart = Math.Min(newCursorPosition, this.Text.Length);

            value_change = false;
        }
    }
}
