namespace DorriLia
{
    /// <summary>
    /// EventProperty used to save event properties
    /// </summary>
    public class EventProperty
    {
        /// <summary>
        /// Create a new EventProperty include all properties of event
        /// </summary>
        /// <param name="_eep2id">Event eep2 id </param>
        /// <param name="_smsheader">Event sms header</param>
        /// <param name="_bolsms">Is event sms</param>
        /// <param name="_bolgprs">Is event gprs</param>
        /// <param name="_bolphoto">Is event camera</param>
        /// <param name="_bolbuzzer">Is event buzzer</param>
        /// <param name="_bolcall">Is event voice</param>
        /// <param name="_maxLength">Event max length</param>
        public EventProperty(ushort _eep2id, string _smsheader,bool _bolsms,bool _bolgprs,bool _bolphoto, bool _bolbuzzer, bool _bolcall,int _maxLength)
        {
            this.eep2id = _eep2id;
            this.smsheader = _smsheader;
            this.bolsms = _bolsms;
            this.bolgprs = _bolgprs;
            this.bolphoto = _bolphoto;
            this.bolbuzzer = _bolbuzzer;
            this.bolcall = _bolcall;
            this.maxLength = _maxLength;
        }

        /// <summary>
        /// Leaves every field at its declared default: empty header, all flags false, and a length
        /// limit of 32.
        /// </summary>
        public EventProperty()
        {
          
        }

        public ushort EEP2id
        {
            get { return eep2id; }
            set { eep2id = value; }
        }
        public string SMSheader
        {
            get { return smsheader; }
            set { smsheader = value; }
        }
        public bool Bolsms
        {
            get { return bolsms; }
            set { bolsms = value; }
        }
        public bool Bolgprs
        {
            get { return bolgprs; }
            set { bolgprs = value; }
        }
        public bool Bolphoto
        {
            get { return bolphoto; }
            set { bolphoto = value; }
        }
        public bool Bolbuzzer
        {
            get { return bolbuzzer; }
            set { bolbuzzer = value; }
        }
        public bool Bolcall
        {
            get { return bolcall; }
            set { bolcall = value; }
        }
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }

        ushort eep2id = 0;
        /// <summary>
        /// The header starts empty rather than null, so a default instance can be read without a
        /// null check. The setter can still store null.
        /// </summary>
        string smsheader = string.Empty;
        bool bolsms = false;
        bool bolgprs = false;
        bool bolphoto = false;
        bool bolbuzzer = false;
        bool bolcall = false;
        /// <summary>
        /// The limit of 32 holds only for the parameterless constructor. The full constructor and
        /// the setter store any value, including zero or negative, without checking it.
        /// </summary>
        int maxLength = 32;
    }
}
