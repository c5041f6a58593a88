/*
 * Drives the main form's top bar and window chrome. Image controls act as tab and window buttons
 * whose images are swapped on mouse enter and leave. The top panels let the user drag the window
 * and toggle maximize by double-click, and a key filter limits what can be typed into the
 * listen-in phone field. Tab images depend on Program.g_strLanguage, where only "zh-CN" and
 * "en-US" are handled, and on currentType, which keeps hover handlers away from the current tab's
 * image. The drag handlers on both top panels share m_isMouseDown, which is set on MouseDown and
 * cleared on MouseUp.
 */
#region Using Directives

using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Xsl;
using System.Xml.XPath;
using DorriLia.SerialPort;
using System.Data.SqlClient;
using Microsoft.Win32;

#endregion

namespace DorriLia
{
    public partial class FrmMainMVT800Jalneria : System.Windows.Forms.Form
    {
        #region 从FrmMain.cs copy过来的内容

        /// <summary>
        /// Pairs display text with an arbitrary value for list controls; because ToString returns
        /// the text, a ComboBox without a DisplayMember shows Text while code reads Value back from
        /// the selected item.
        /// </summary>
        private class ComboBoxItem
        {
            private string _text = null;
            private object _value = null;

            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }

            public object Value
            {
                get { return _value; }
                set { _value = value; }
            }
            public override string ToString()
            {
                // Returns null if Text was never set, because _text starts as null.
                return _text;
            }

        }

        // 委托定义

        private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);

        #endregion


		#region 菜单里啊各种处理  -

        /// <summary>
        /// Shows the hover image, but not on the tab held in currentType, which keeps its image as
        /// it is; a language other than the two checked leaves the image unchanged.
        /// </summary>
        private void pctTracking_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.Tracking)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctTracking.Image = Properties.Resources.TrackSelect_CN;

                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctTracking.Image = Properties.Resources.TrackSelect_EN;
            }

        }

        private void pctAuthorize_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.Authorize)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctAuthorize.Image = Properties.Resources.AuthSelect_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctAuthorize.Image = Properties.Resources.AuthSelect_EN;
            }
        }


        private void pctDorriLia_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.DorriLia)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctDorriLia.Image = Properties.Resources.DorriLiaSelect_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctDorriLia.Image = Properties.Resources.DorriLiaSelect_EN;
            }

        }
        /// <summary>
        /// Restores the normal image when the pointer leaves; the tab held in currentType is
        /// skipped so it keeps its selected image.
        /// </summary>
        private void pctDevice_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.Device)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctDevice.Image = Properties.Resources.Device_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctDevice.Image = Properties.Resources.Device_EN;
            }
        }
        private void pctTracking_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.Tracking)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctTracking.Image = Properties.Resources.Track_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctTracking.Image = Properties.Resources.Track_EN;
            }
        }
        private void pctAuthorize_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.Authorize)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctAuthorize.Image = Properties.Resources.Auth_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctAuthorize.Image = Properties.Resources.Auth_EN;
            }
        }
        private void pctDorriLia_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabTypeFor800.DorriLia)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    this.pctDorriLia.Image = Properties.Resources.DorriLia_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    this.pctDorriLia.Image = Properties.Resources.DorriLia_EN;
            }
        }
        /// <summary>
        /// Sets the starting images for the current language: the logo, Device in its selected
        /// image and the other three tabs in their normal images, so Device appears as the chosen
        /// tab. With any other language nothing is assigned and the controls keep whatever images
        /// they had.
        /// </summary>
        private void SetFirstLoadPictBox()
        {
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                this.pctLogoImage.Image = Properties.Resources.Banner_LOGO_CN;

                this.pctDevice.Image = Properties.Resources.DeviceSelect_CN;
                this.pctTracking.Image = Properties.Resources.Track_CN;
                this.pctAuthorize.Image = Properties.Resources.Auth_CN;
                this.pctDorriLia.Image = Properties.Resources.DorriLia_CN;

            }
            else if (Program.g_strLanguage.Equals("en-US"))
            {
                this.pctLogoImage.Image = Properties.Resources.Banner_LOGO_EN;

                this.pctDevice.Image = Properties.Resources.DeviceSelect_EN;
                this.pctTracking.Image = Properties.Resources.Track_EN;
                this.pctAuthorize.Image = Properties.Resources.Auth_EN;
                this.pctDorriLia.Image = Properties.Resources.DorriLia_EN;
            }
        }


        private void panTopLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // Arms the drag for MouseMove; the same flag is used by the pnlTopCenter handlers.
            m_isMouseDown = true;
        }

        private void panTopLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_isMouseDown)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // ReleaseCapture frees the mouse from the panel, then WM_NCLBUTTONDOWN with
                    // hit-test code 2 (HTCAPTION in Win32) makes Windows treat the press as a
                    // title-bar drag and move the whole form.
                    ReleaseCapture();
                    SendMessage(this.Handle, WM_NCLBUTTONDOWN, 2, 0);
                   
                }
            }
        }

        private void panTopLeft_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the flag so later moves no longer start a drag until the next press.
            m_isMouseDown = false;
        }
        #endregion
        #region 最小化 最大化 关闭 等    -
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctMax_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: a maximized form returns to Normal, and any other state, including
            // Minimized, goes to Maximized.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else 
            {
                // Caps MaximumSize to the primary screen's working area, which excludes the
                // taskbar, so the maximized form leaves the taskbar visible; on a secondary
                // monitor the cap still uses the primary screen's size.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width,
                          Screen.PrimaryScreen.WorkingArea.Height);
                WindowState = FormWindowState.Maximized;
            }
        }


        /// <summary>
        /// 关闭软件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctClose_Click(object sender, EventArgs e)
        {
            // Calls the closing handler directly with null sender and null event args instead of
            // going through Close(), so that handler must not dereference either argument.
            FrmMainMVT800Jalneria_FormClosing(null, null);
        }
        /// <summary>
        /// 鼠标进入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctMin_MouseEnter(object sender, EventArgs e)
        {
            // Window-button hover images, unlike the tab images, do not depend on the language
            // setting.
            this.pctMin.Image = Properties.Resources.Mini_on;
        }
        /// <summary>
        /// 鼠标进入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctMax_MouseEnter(object sender, EventArgs e)
        {
            this.pctMax.Image = Properties.Resources.Max_on;
        }
        /// <summary>
        /// 鼠标进入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctClose_MouseEnter(object sender, EventArgs e)
        {
            this.pctClose.Image = Properties.Resources.Close_on;
        }
        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctMin_MouseLeave(object sender, EventArgs e)
        {
            this.pctMin.Image = Properties.Resources.Mini;
        }

        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctMax_MouseLeave(object sender, EventArgs e)
        {
            this.pctMax.Image = Properties.Resources.Max;
        }

        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctClose_MouseLeave(object sender, EventArgs e)
        {
            this.pctClose.Image = Properties.Resources.Close;
        }
        #endregion

        private void pnlTopCenter_MouseDown(object sender, MouseEventArgs e)
        {
            m_isMouseDown = true;
        }

        /// <summary>
        /// Same drag logic as panTopLeft_MouseMove, sharing m_isMouseDown, so a press on either
        /// panel can move the form.
        /// </summary>
        private void pnlTopCenter_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_isMouseDown)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(this.Handle, WM_NCLBUTTONDOWN, 2, 0);

                }
            }
        }

        private void pnlTopCenter_MouseUp(object sender, MouseEventArgs e)
        {
            m_isMouseDown = false;
        }

        /// <summary>
        /// A left double-click toggles between Normal and Maximized; a Minimized state matches
        /// neither branch and is left alone. MaximumSize is not set here, so the value set by
        /// pctMax_Click, if it ran earlier, still limits the maximized size, and otherwise the form
        /// uses the default limit.
        /// </summary>
        private void panTopLeft_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (WindowState == FormWindowState.Normal)
                { WindowState = FormWindowState.Maximized; }
                else if (WindowState == FormWindowState.Maximized)
                { WindowState = FormWindowState.Normal; }
            }
        }

        /// <summary>
        /// Same toggle as panTopLeft_MouseDoubleClick, so the bar behaves alike wherever it is
        /// double-clicked.
        /// </summary>
        private void pnlTopCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (WindowState == FormWindowState.Normal)
                { WindowState = FormWindowState.Maximized; }
                else if (WindowState == FormWindowState.Maximized)
                { WindowState = FormWindowState.Normal; }
            }
        }

        /// <summary>
        /// Same toggle again, for the center panel.
        /// </summary>
        private void panCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (WindowState == FormWindowState.Normal)
                { WindowState = FormWindowState.Maximized; }
                else if (WindowState == FormWindowState.Maximized)
                { WindowState = FormWindowState.Normal; }
            }
        }

        #region 电话打开监听方法需要的控件  的按键限制
        /// <summary>
        /// 得到监听电话号码的按键键盘限制  - 仅允许输入数字，正负号，退格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListenIn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace, digits, '+' and '-' in any position; every other key sets
            // Handled so its character is dropped, e.g. typing "12a-3" leaves "12-3". char.IsDigit
            // is true for any Unicode decimal digit, so full-width digits also pass.
            if (e.KeyChar == '\b' || char.IsDigit(e.KeyChar) 
                || e.KeyChar == '+' || e.KeyChar == '-')
            {
                //合法字符
            }
            else
            {
                //不合法字符
                e.Handled = true;
            }
        }
		#endregion


    }

}
