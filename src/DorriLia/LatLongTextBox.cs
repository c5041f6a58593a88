/*
 * A text box that accepts only the characters of a signed decimal and, when it loses focus, clamps
 * its value to the latitude or longitude range. OnKeyPress filters keystrokes. OnLeave replaces
 * empty text with 0 and then clamps the value to ±90 when IsLat is true or ±180 otherwise. IsLat
 * starts false, so the box behaves as a longitude field unless it is set.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace DorriLia {
    public class LatLongTextBox : TextBox {
        private bool ld;
        /// <summary> 
        /// 釋放任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        public LatLongTextBox() {
            IsLat = false;

            // 需要此為設計工具 (Windows.Forms Designer) 的必要項
            InitializeComponent();
        }


        public LatLongTextBox(System.ComponentModel.IContainer container) {
            // 需要 Windows.Forms 類別撰寫設計工具支援
            container.Add(this);
            // 需要此為設計工具 (Windows.Forms Designer) 的必要項
            InitializeComponent();
        }

        public bool IsLat {
            get { return this.ld; }
            set { this.ld = value; }
        }

        /// <summary>
        /// Returns true only for a non-empty string made solely of digits, '.', '-' and '+'. It
        /// checks the characters, not the format, so "1-2" passes here and is rejected later by
        /// double.TryParse.
        /// </summary>
        public static bool ValidateNumber(string strIn) {
            if (strIn.Length > 0) {
                string strValid = "0123456789.-+";
                int i;
                for (i = 0; i < strIn.Length; i++) {
                    if (strValid.IndexOf(strIn[i]) == -1) {
                        return false;
                    }
                }
                return true;
            } else
                return false;
        }

        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            if (this.Text.Length == 0) {
                this.Text = "0";    // for old version. default is 1
            }
            double parsed;
            // Text that fails either check is left as typed rather than reset. Parsing uses the
            // invariant culture, so the decimal separator must be '.'. Example with IsLat false:
            // 200 becomes "180", -181 becomes "-180", and 45.5 stays unchanged.
            if (ValidateNumber(this.Text) && double.TryParse(this.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)) {
                if (IsLat) {
                    if (parsed > 90)
                        this.Text = "90";
                    else if (parsed < -90)
                        this.Text = "-90";
                } else {
                    if (parsed > 180)
                        this.Text = "180";
                    else if (parsed < -180)
                        this.Text = "-180";
                }
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e) {
            base.OnKeyPress(e);
            // Besides digits, '.', '-' and '+', the filter lets through Backspace (8), Ctrl+V (22)
            // and Ctrl+C (3). Pasted text therefore bypasses this filter and is checked only in
            // OnLeave.
            if (e.KeyChar != (char)8 && !(Char.IsDigit((char)e.KeyChar)) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != (char)22 && e.KeyChar != (char)3) {
                e.Handled = true;
            }
        }
    }
}
