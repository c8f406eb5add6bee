/*
 * A TextBox that recolours itself as focus enters and leaves, and can filter keystrokes to digits
 * (NumerikGiris) or to decimals (DecimalGiris). In decimal mode, gaining focus shows the value
 * unformatted and right-aligned for editing. Keystrokes are then limited to digits and one decimal
 * separator, and losing focus reformats the value with "N" using the culture from Genel.Culture
 * and the digit count in KurusHaneSayisi. A disabled or read-only decimal box reformats on every
 * text change. Parse failures in the focus and text-change handlers turn the background red
 * instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SolviRo
{
    public class eoTxtBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Set when a decimal separator keystroke is let through, and cleared after a successful
        /// reformat on focus loss.
        /// </summary>
        private bool comma;

        private bool decimalGiris;

        private bool numerikGiris;

        /// <summary>
        /// Snapshot of Text taken before a decimal-mode keystroke, so the previous text can be
        /// restored if the current text is not a valid number.
        /// </summary>
        private string tmp;

        private char ondalikAyraci = Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);

        private Color colEnterYaziRengi = Color.Black;

        private Color colEnterZeminRengi = Color.Yellow;

        private Color colLeftYaziRengi = Color.Black;

        private Color colLeftZeminRengi = Color.White;

        /// <summary>
        /// Built with user overrides off, so the format follows the named culture only. This box's
        /// own instance is what KurusHaneSayisi changes, leaving other controls' formats untouched.
        /// </summary>
        private NumberFormatInfo numberFormatInfo = new CultureInfo(Genel.Culture, false).NumberFormat;

        private string str = "";

        private IContainer components = null;

        public Color ColEnterYaziRengi
        {
            get
            {
                return this.colEnterYaziRengi;
            }
            set
            {
                this.colEnterYaziRengi = value;
            }
        }

        public Color ColEnterZeminRengi
        {
            get
            {
                return this.colEnterZeminRengi;
            }
            set
            {
                this.colEnterZeminRengi = value;
            }
        }

        public Color ColLeftYaziRengi
        {
            get
            {
                return this.colLeftYaziRengi;
            }
            set
            {
                this.colLeftYaziRengi = value;
            }
        }

        public Color ColLeftZeminRengi
        {
            get
            {
                return this.colLeftZeminRengi;
            }
            set
            {
                this.colLeftZeminRengi = value;
            }
        }

        public bool DecimalGiris
        {
            get
            {
                return this.decimalGiris;
            }
            set
            {
                this.decimalGiris = value;
            }
        }

        public bool NumerikGiris
        {
            get
            {
                return this.numerikGiris;
            }
            set
            {
                this.numerikGiris = value;
            }
        }

        /// <summary>
        /// Sets both the number and currency decimal digits. Only NumberDecimalDigits affects the
        /// "N" output used here: with 2, a value of 1234.5 shows two decimals, e.g. 1,234.50 under
        /// an en-US style culture. NumberFormatInfo rejects values outside 0 to 99.
        /// </summary>
        [Browsable(true)]
        public int KurusHaneSayisi
        {
            get
            {
                return this.numberFormatInfo.NumberDecimalDigits;
            }
            set
            {
                this.numberFormatInfo.NumberDecimalDigits = value;
                this.numberFormatInfo.CurrencyDecimalDigits = value;
            }
        }

        public eoTxtBox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns true when every character is a digit, with at most one Genel.DecimalChar. An
        /// empty string is true. With '.' as the separator, "12.5" passes, while "1.2.3" fails at
        /// the second dot.
        /// </summary>
        private bool IsNumber(string str)
        {
            int i = 0;
            bool ayracGoruldu = false;
            for (i = 0; i <= str.Length - 1; i++)
            {
                if (!char.IsDigit(str[i]))
                {
                    if (str[i] != Genel.DecimalChar | ayracGoruldu)
                    {
                        return false;
                    }
                    ayracGoruldu = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts character codes 48 to 57 ('0' to '9'), 8 (backspace) and 46 ('.').
        /// </summary>
        private bool IsNumeric(int Val)
        {
            if ((Val < 48 || Val > 57) && Val != 8)
            {
                return Val == 46;
            }
            return true;
        }

        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = this.colEnterZeminRengi;
            this.ForeColor = this.colEnterYaziRengi;
            base.OnEnter(e);
        }

        /// <summary>
        /// The text is parsed with this box's format and rewritten by decimal's default ToString.
        /// That drops the group separators, so the user edits plain digits. An empty box first
        /// becomes "0". On a parse failure the text stays as it was and the background goes red.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (this.decimalGiris)
            {
                this.TextAlign = HorizontalAlignment.Right;
                if (this.TextLength == 0)
                {
                    this.Text = "0";
                }
                try
                {
                    this.Text = decimal.Parse(this.Text, this.numberFormatInfo).ToString();
                }
                catch
                {
                    this.BackColor = Color.Red;
                }
            }
            base.OnGotFocus(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Backspace (code 8) always passes both filters.
            if (e.KeyChar != 8)
            {
                if (this.numerikGiris)
                {
                    this.RightToLeft = RightToLeft.Yes;
                    // In numeric mode, any character outside '0' to '9' is swallowed.
                    if (e.KeyChar > '9' || e.KeyChar < '0' || e.KeyChar == Fonksiyonlar.DecimalSeparator())
                    {
                        e.Handled = true;
                    }
                }
                if (this.decimalGiris)
                {
                    this.TextAlign = HorizontalAlignment.Right;
                    this.tmp = this.Text;
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == Fonksiyonlar.DecimalSeparator())
                        {
                            // A second separator is refused, unless the current selection already
                            // holds one, because typing then replaces that selection.
                            if (this.Text.IndexOf(e.KeyChar) >= 0 && this.SelectedText.IndexOf(e.KeyChar) < 0)
                            {
                                e.Handled = true;
                                // These early returns skip base.OnKeyPress, so KeyPress
                                // subscribers never see separator or rejected keys.
                                return;
                            }
                            this.comma = true;
                            return;
                        }
                        e.Handled = true;
                        return;
                    }
                    // This checks the text before the new digit is inserted. If it is invalid, the
                    // snapshot is restored and the key is dropped.
                    if (!this.IsNumber(this.Text))
                    {
                        this.Text = this.tmp;
                        e.Handled = true;
                    }
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // The colours are set before parsing, so a failed parse's red background overrides the
            // leave colour.
            this.BackColor = this.colLeftZeminRengi;
            this.ForeColor = this.colLeftYaziRengi;
            if (this.decimalGiris)
            {
                if (this.TextLength == 0)
                {
                    this.Text = "0";
                }
                try
                {
                    // Parsing here uses the current culture, while formatting uses this box's
                    // format.
                    this.Text = decimal.Parse(this.Text).ToString("N", this.numberFormatInfo);
                    this.comma = false;
                }
                catch
                {
                    this.BackColor = Color.Red;
                }
            }
            base.OnLostFocus(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The user cannot edit such a box, so values set from code are reformatted as they
            // arrive.
            if (this.decimalGiris && (!this.Enabled || this.ReadOnly))
            {
                try
                {
                    this.Text = decimal.Parse(this.Text).ToString("N", this.numberFormatInfo);
                }
                catch
                {
                    this.BackColor = Color.Red;
                }
            }
            base.OnTextChanged(e);
        }

        public void Yenile()
        {
            // Unlike the focus handlers, this has no catch, so non-numeric text makes
            // decimal.Parse throw to the caller.
            this.Text = decimal.Parse(this.Text).ToString("N", this.numberFormatInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "eoTxtBox";
            this.ResumeLayout(false);
        }
    }
}
