/*
 * Right-aligned text box for a whole money amount, shown with a dot between each three-digit group
 * counted from the right. The Text getter strips the dots, so lMoney parses plain digits; entering
 * removes the dots for editing, and leaving writes the text back through the setter to regroup it.
 */
namespace CYTELOR.Drawing.GUI.Edit
{
    using System;
    using System.Windows.Forms;

    public class MoneyEdit : AutoColoredTextBox
    {
        /// <summary>
        /// When false, Text is read and written unchanged; only MoneyEdit_Enter clears it, briefly.
        /// </summary>
        private bool m_bEnableFormat = true;

        public MoneyEdit()
        {
            this.InitializeComponent();
        }

        public long lMoney
        {
            get
            {
                try
                {
                    if (this.Text == string.Empty)
                    {
                        return 0L;
                    }
                    // Any parse failure is caught, so bad text reads as 0 like empty text.
                    return Convert.ToInt64(this.Text);
                }
                catch (Exception)
                {
                    return 0L;
                }
            }
            set
            {
                this.Text = value.ToString();
            }
        }

        public override string Text
        {
            get
            {
                if (!this.m_bEnableFormat)
                {
                    return base.Text;
                }
                return base.Text.Replace(".", "");
            }
            set
            {
                string str2;
                string strToFormat = value.Trim();
                if (!this.m_bEnableFormat)
                {
                    base.Text = strToFormat;
                }
                else
                {
                    string str = "";
                    int length = strToFormat.Length;
                    if (length == 0)
                    {
                        base.Text = "";
                        return;
                    }
                    // One dot per full group of three, less one when the length divides exactly:
                    // "123456" gives 2, then 1, so "123.456"; "1234567" gives 2, so "1.234.567".
                    int iDots = length / 3;
                    if ((iDots * 3) == length)
                    {
                        iDots--;
                    }
                    if (iDots == 0)
                    {
                        base.Text = strToFormat;
                    }
                    else
                    {
                        // Slices groups from the right, prepending each with its dot; the leftmost
                        // 1 to 3 characters follow.
                        for (int i = 0; i < iDots; i++)
                        {
                            str2 = strToFormat.Substring(length - ((i + 1) * 3), 3);
                            str = "." + str2 + str;
                        }
                        str = strToFormat.Substring(0, length - (3 * iDots)) + str;
                        base.Text = str;
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextAlign = HorizontalAlignment.Right;
            this.Leave += new EventHandler(this.MoneyEdit_Leave);
            this.Enter += new EventHandler(this.MoneyEdit_Enter);
            this.ResumeLayout(false);
        }

        private void MoneyEdit_Enter(object sender, EventArgs e)
        {
            this.m_bEnableFormat = false;
            this.Text = this.Text.Replace(".", "");
            this.m_bEnableFormat = true;
        }

        private void MoneyEdit_Leave(object sender, EventArgs e)
        {
            // Reading drops the dots and writing regroups the edited digits.
            string text = this.Text;
            this.Text = text;
        }
    }
}
