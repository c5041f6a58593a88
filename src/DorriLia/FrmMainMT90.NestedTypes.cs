/*
 * Declares helpers nested in the main form: a list item pairing display text with any value, and
 * delegate types fixing the form's callback signatures.
 */
using System.Windows.Forms;

using DorriLia.Resources;
using DorriLia.SerialPort;

namespace DorriLia
{
public partial class FrmMainMT90 : Form
{

    private class ComboBoxItem
    {
        private string _text = null;
        private object _value = null;

        public string Text
        {
            set { _text = value; }
            get { return _text; }
        }

        public object Value
        {
            set { _value = value; }
            get { return _value; }
        }

        /// <summary>
        /// List controls call ToString for display, so the item shows Text while Value carries the
        /// data.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }
    }

    private delegate void DeleTestDeviceConnectCallback(bool success,bool isIntervalTest);
    private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);
    private delegate void DeleShowInfoInStatus(string txt);
    private delegate void DeleNothing();
}
}
