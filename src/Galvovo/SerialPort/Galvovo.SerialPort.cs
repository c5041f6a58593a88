using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;               //ASCII encoding
using System.IO;                //"Stream" class
using System.Diagnostics;       //Debug.write
using System.Runtime.InteropServices;   //SendMessage API

namespace Galvovo.SerialPort
{
    public abstract class BasicSerialPort : MarshalByRefObject
    {
        //API Constants for Autoscroll
        protected const short EM_LINESCROLL = 182;
        protected const short EM_GETLINECOUNT = 186;
        protected const short EM_SCROLL = 181;
        protected const short EM_SETSEL = 177;

        [DllImport("USER32.DLL", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        protected static extern int SendMessage(int hWnd, short wMsg, short wParam, int lParam);

        /// <summary>
        /// This class uses the Delegete DelePortStatusChanged to generate events.
        /// The user-interface part of the application could subscribe to the event and 
        /// be notified when the port statse has changend, i.e. when the port has been 
        /// opened or closed.
        /// </summary>

        public event DelePortStatusChanged EvnPortStatusChanged;

        protected System.IO.Ports.SerialPort m_MSComm;
        /// <summary>
        /// m_sett holds all settings: comport index,bound rate, input and output mode
        /// </summary>
        protected ClsComSettings m_settings;
        protected TextBox m_TextBox;
        private Stream m_basestream;
        public TextBox InfoTextBox
        {
            get
            {
                return m_TextBox;
            }

            set
            {
                m_TextBox = value;
            }
        }
        public bool IsPortOpen
        {
            get
            {
                return m_MSComm.IsOpen;
            }
        }

        public System.IO.Ports.SerialPort COMClass
        {
            get
            {
                return m_MSComm;
            }
        }
        public ClsComSettings Settings
        {
            get
            {
                return m_settings;
            }
            set
            {
                m_settings = value;
            }
        }
        public bool ModemBusy
        {
            get
            {
                return m_bolModemInUse;
            }
        }

        //bool to indicate whether output is completed
        protected bool m_bolModemInUse = false;
        /// <summary>
		/// 新增 SerialPort Event 
		/// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Receive(System.Object sender, SerialDataReceivedEventArgs e)
        {
        }
        /// <summary>
        /// Output a string to a serial port specified by indexed properties
        /// of m_MSComm.
        /// </summary>
        /// <param name="str"></param>
        public void COMPortOutput(string str)
        {
            try
            {
                // Raise DataReceived after every byte so the replies to this text are handled
                // right away.
                m_MSComm.ReceivedBytesThreshold = 1;
                m_MSComm.Write(str);
            }
            catch (Exception exc)
            {
                // Write failures are only written to debug output. The caller cannot tell that the
                // send failed.
                Debug.WriteLine(exc.Message);
            }
        }
        /// <summary>
        /// Output a byte array to the serial port.
        /// </summary>
        /// <param name="byt"></param>
        public virtual void COMPortOutput(Byte[] byt)
        {
            try
            {
                // A null array throws here and is caught below like any other write error.
                m_MSComm.Write(byt, 0, byt.Length);
            }
            catch (Exception exc)
            {
                Debug.Write(exc.Message);
            }
        }
        ///
        /// Protected function AddInfoToTextBox
        /// 
        /// a delegate AddInfoToText is used to point to the AddText
        /// function, which is invoked on the thread owning the TextBox.
        /// 
        protected void AddInfoToTextBox(String str)
        {
            if (m_TextBox != null)
            {
                // Invoke needs a window handle. Before the handle exists the text is dropped and
                // no exception is raised.
                if (m_TextBox.IsHandleCreated)
                {
                    // AddText clears the box once it passes 5120 characters so the log cannot grow
                    // without bound. This happens on the UI thread, inside the Invoke.
                    DeleAddInfoToText deleAddInfo = new DeleAddInfoToText(AddText);
                    // Invoke blocks until the UI thread has appended the text. A caller that holds
                    // the UI thread waiting on this one will deadlock.
                    m_TextBox.Invoke(deleAddInfo, new object[] { str });
                }
            }
        }
        /// 
        /// Private void function AddText
        /// 
        /// Appends the information to the TextBox.
        /// 
        private void AddText(String str)
        {
            if (m_TextBox.Text.Length > 5120) m_TextBox.Text = "";
            m_TextBox.AppendText(str);
        }
        /// <summary>
        /// check if comport is open before open it
        /// set serial port configuration
        /// set event delegate 
        /// </summary>
        /// <returns></returns>
        public virtual bool OpenCOMPort()
        {
            try
            {
                // An already open port is left as it is and still reports success, and no status
                // event is raised.
                if (!m_MSComm.IsOpen)
                {
                    //串口初始化...etc。。
                    if (m_settings != null) m_MSComm.PortName = "COM" + m_settings.PortIndex;
                    if (m_settings != null) m_MSComm.BaudRate = Convert.ToInt32(m_settings.Bandrate);
                    m_MSComm.Parity = Parity.None;
                    m_MSComm.DataBits = 8;
                    m_MSComm.StopBits = StopBits.One;
                    m_MSComm.Parity = Parity.None;
                    m_MSComm.RtsEnable = false;
                    m_MSComm.DtrEnable = false;
                    m_MSComm.Open();
                    // Keeps the base stream so CloseCOMPort can use it after the port is closed.
                    m_basestream = m_MSComm.BaseStream;
                    // Subscribers get the state that Open actually produced. Open throws on
                    // failure, so this is raised only after a successful open.
                    if (EvnPortStatusChanged != null) EvnPortStatusChanged(m_MSComm.IsOpen);
                }
                return true;
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.Message);
                return false;
            }
        }
        public virtual void CloseCOMPort()
        {
            if (m_MSComm.IsOpen)
            {
                try
                {
                    // Close errors are swallowed so the status event below is still raised with
                    // the real IsOpen value.
                    m_MSComm.Close();
                }
                catch { }
                if (EvnPortStatusChanged != null) EvnPortStatusChanged(m_MSComm.IsOpen);
            }
            else
            {
                // Runs only when the port is already closed, for the stream kept at the last open.
                if (m_basestream != null) GC.SuppressFinalize(m_basestream);
            }
        }
        /// 
        /// Constructor BasicSerialPort
        /// 
        /// Initial Configuration with default port settings.
        ///
        public BasicSerialPort()
        {
            m_MSComm = new System.IO.Ports.SerialPort();
            // RTS and DTR are cleared again further down, so the port opens with both lines off.
            m_MSComm.RtsEnable = true;
            m_MSComm.DtrEnable = true;
            m_MSComm.Encoding = Encoding.ASCII;
            m_MSComm.PortName = "COM1";
            m_MSComm.BaudRate = 9600;
            m_MSComm.Parity = Parity.None;
            m_MSComm.DataBits = 8;
            m_MSComm.StopBits = StopBits.One;
            m_MSComm.Parity = Parity.None;
            m_MSComm.RtsEnable = false;
            m_MSComm.DtrEnable = false;
        }

        /// 
        /// constructor BasicSerialPort
        /// 
        /// Configures the port from the given settings.
        ///
        public BasicSerialPort(ClsComSettings pSettings)
        {
            m_settings = pSettings;
            m_MSComm = new System.IO.Ports.SerialPort();
            m_MSComm.RtsEnable = true;
            m_MSComm.DtrEnable = true;
            m_MSComm.Encoding = Encoding.ASCII;
            // PortIndex is appended as is, so an index of 3 gives "COM3".
            m_MSComm.PortName = "COM" + pSettings.PortIndex;
            m_MSComm.BaudRate = Convert.ToInt32(pSettings.Bandrate);
            m_MSComm.Parity = Parity.None;
            m_MSComm.DataBits = 8;
            m_MSComm.StopBits = StopBits.One;
            m_MSComm.Parity = Parity.None;
            m_MSComm.RtsEnable = false;
            m_MSComm.DtrEnable = false;
        }

        ~BasicSerialPort()
        {
        }
    }
}
