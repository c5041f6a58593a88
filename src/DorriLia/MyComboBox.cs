/*
 * Restricts a ComboBox to unsigned numbers from 0 to 65535. OnKeyPress drops every key except
 * digits and a few control codes. When focus leaves, OnLeave turns empty text into "0" and clamps
 * larger numbers to 65535. ValidateNumber is the shared check that the text holds only ASCII
 * digits before it is converted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorriLia
{
    /// <summary>
    /// 可以通过验证控制输入的ComboBox代替品
    /// </summary>
    public class MyComboBox:System.Windows.Forms.ComboBox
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
            this.components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
		public MyComboBox()
		{
			InitializeComponent();
			// Five characters allow at most 99999 typed, which still fits a UInt32 and is then
			// clamped on leave.
			MaxLength = 5;
		}

		public MyComboBox(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
			MaxLength = 5;
		}

        protected override void OnLeave(EventArgs e)
        {
            // The base handler raises Leave first, so its subscribers see the text before
            // correction.
            base.OnLeave(e);
            if (this.Text.Length == 0)
            {
                this.Text = "0";
            }
            else
            {
                // Text with any non-digit is left unchanged, since converting it would throw.
                if (ValidateNumber(this.Text))
                {
                    // For example "70000" becomes "65535", while "123" stays as typed.
                    if (Convert.ToUInt32(this.Text) > 65535)
                    {
                        this.Text = "65535";
                    }
                }
            }
        }

        /// <summary>
        /// 判断是不是为数字
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns>返回验证结果</returns>
        public static bool ValidateNumber(string strIn)
        {
            // Empty input counts as not a number.
            if (strIn.Length > 0)
            {
                string VALIDCHARS = "0123456789";
                for (int i = 0; i < strIn.Length; i++)
                {
                    if (VALIDCHARS.IndexOf(strIn[i]) == -1)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
                return false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            //如果按了回退,Ctrl+C,Ctrl+V,Ctrl+X就放行
            if ((e.KeyChar != 8) && (!char.IsDigit(e.KeyChar)) && (e.KeyChar != 22) && (e.KeyChar != 3))
            {
                // Handled suppresses the character; codes 8, 3 and 22 are backspace, Ctrl+C and
                // Ctrl+V.
                e.Handled = true;
            }
            else
            {
                if (this.Text.Length > 0)
                {
                    if (ValidateNumber(this.Text))
                    {
                        if (Convert.ToUInt32(this.Text) > 65535)
                        {
                            return;
                        }
                    }
                }
            }

        }
    }
  
}
