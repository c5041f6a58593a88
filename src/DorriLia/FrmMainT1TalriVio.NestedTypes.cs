/*
 * Declares helper types nested in FrmMainT1TalriVio: a combo-box entry that pairs display text
 * with a value of any type, and four private delegate signatures for callbacks carrying command
 * data, status text, nothing, or a connection-test result.
 */
using System;
using System.Windows.Forms;
using DorriLia.SerialPort;
using DorriLia.Resources;

namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        private class ComboBoxItem
        {
            public string Text { 
                get { return _text; } 
                set { _text = value; } 
            } 
            public object Value { 
                get { return _value; } 
                set { _value = value; } 
            }
            /// <summary>
            /// The ComboBox displays each entry through ToString, so Text is what the user sees.
            /// </summary>
            public override string ToString() { return _text; }
            private string _text = null;
            private object _value = null;
        }

        private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, UInt16 offset, Byte[] data);
        private delegate void DeleShowInfoInStatus(string txt);
        private delegate void DeleNothing();
        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);

    }
}
