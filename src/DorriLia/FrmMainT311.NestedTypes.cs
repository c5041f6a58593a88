/*
 * Declares private delegate signatures used by the form, and a small item type that pairs display
 * text with an arbitrary value for list controls.
 */
using System.IO.Ports;
using System.Web;
using System.Windows.Forms;

using DorriLia.SerialPort;


namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
       private delegate void  DeleNothing();
       private delegate void DeleShowInfoInStatus(string txt);
       private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);
       private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);


        //类FrmMainT311特有的：
        private class ComboBoxItem
        {
            /// <summary>
            /// Returns the stored text so a list shows Text rather than the type name; it returns
            /// null if Text was never assigned.
            /// </summary>
            public override string ToString()
            {
                return _text;
            }
            //set, get
            public string Text
            {
                get { return (_text); }
                set { _text = value; }
            }

            /// <summary>
            /// Holds any object, so readers must cast it back to the type they stored.
            /// </summary>
            public object Value
            {
                get { return (_value); }
                set { _value = value; }
            }

            private string _text = null;
            private object _value = null;
        };
    }
}
