/*
 * Holds the program's shared state in static fields and runs startup. Main reads Option.xml and an
 * optional encrypted customer file into those fields, starts a loopback HTTP listener thread,
 * opens the dorrilia.mdb database and then runs either the customer form or the waiting form.
 * Serial work goes through the single wrapper in g_ClsDorriLiaCOM. IniDorriLiaCOM replaces that
 * wrapper on every open and ResetCOMEvent wires it to whichever form is visible. readAllSettings
 * and sendReadAllEEP queue per-model reads of fixed EEP offsets on it, and replies, probe results
 * and geofence requests reach forms by checking their Visible flags in fixed orders. The rest are
 * helpers that pack and unpack permission bit fields and strings, plus message box wrappers that
 * limit how often a box can appear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Configuration.MyConfig;
using System.Timers;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Net.Sockets;
using System.Net;
using System.Globalization;
using System.Diagnostics;

using DorriLia.Resources;
using DorriLia.SerialPort;
using DataStructure;

namespace DorriLia
{
    /// <summary>
    /// Every member is static and most fields are public, so all forms read and write these same
    /// values. The only lock in the class is the one around the port probing in autoCheckDevice;
    /// every other field is read and written without any guard.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// These are the standard Win32 MessageBox style flags, combined with bitwise OR in
        /// MessageBoxShowTopMostYesNo. 0x40000 keeps the box above other windows, 0x4 gives Yes and
        /// No buttons, and 0x20 shows the question icon.
        /// </summary>
        public const uint MB_TOPMOST = 0x00040000;
        public const uint MB_YESNO = 0x00000004;
        public const uint MB_ICONQUESTION = 0x00000020;
        /// <summary>
        /// This direct Win32 call is used only by MessageBoxShowTopMostYesNo. Its integer result is
        /// cast straight to DialogResult, which works because the Win32 IDYES and IDNO codes, 6 and
        /// 7, have the same values as DialogResult.Yes and DialogResult.No.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MessageBox")]
        public static extern int MessageBox(int hWnd, string text, string caption, uint type);//TOPMOST Style

        public static EnumDeviceForT322Type g_T322Type = EnumDeviceForT322Type.T322EN;
        public static EnumDeviceForT322AType g_T322AType = EnumDeviceForT322AType.T322AEN;
        public static EnumDeviceForT322XType g_T322XType = EnumDeviceForT322XType.T322XEN;
        /// <summary>
        /// Starts empty. autoCheckDevice probes g_strAllCOMNames[g_intTestingIndex] and does
        /// nothing once the index reaches the array length, so with this initial value no probe
        /// happens.
        /// </summary>
        public static string[] g_strAllCOMNames = new string[0];
        /// <summary>
        /// Every MessageBoxShow overload sets this while its box is open. Any other call made
        /// meanwhile returns DialogResult.OK at once and shows nothing.
        /// </summary>
        public static bool g_bolHasModalForm = false;
        /// <summary>
        /// Loaded from COMOpen and written back by SaveModuleValueToXML. Each time IniDorriLiaCOM
        /// reaches OpenCOMPort, the result overwrites this value.
        /// </summary>
        public static bool g_bolCOMOpen = false;
        /// <summary>
        /// The language name applied as CurrentUICulture on the main thread and in autoCheckDevice.
        /// Option.xml replaces this default, and an empty Language there makes Main detect the
        /// system language instead.
        /// </summary>
        public static string g_strLanguage = "en-US";
        /// <summary>
        /// The port name used by the one-argument IniDorriLiaCOM. It is loaded from COMName, with
        /// COM1 as the default.
        /// </summary>
        public static string g_strCOMName;
        /// <summary>
        /// Wraps Option.xml. It stays null when the file is missing, but Main returns at once in
        /// that case, and the load and save methods test it for null anyway.
        /// </summary>
        public static ClsConfig g_Config;
        /// <summary>
        /// Built from the decrypted text of cusset.mxml. It is null when that file is absent or
        /// decryption gives null, and GetCustomSettings then changes nothing.
        /// </summary>
        public static ClsConfig g_CustomerConfig;
        public static bool g_UserCfg = false;
        public static int g_intAutoReopenPortTimes = 0;
        /// <summary>
        /// getNextBaudRate returns this for any rate outside its 9600 to 115200 cycle.
        /// </summary>
        public static int g_intMVT600DefaultBaudRate = 38400;
        public static int g_intMVT600ADefaultBaudRate = 38400;
        public static int g_intMVT100DefaultBaudRate = 9600;
        /// <summary>
        /// Index into g_strAllCOMNames of the port that autoCheckDevice probes. Nothing in this
        /// class advances it.
        /// </summary>
        public static int g_intTestingIndex = 0;
        public static ClsAuthConfig g_GPRSAuth = new ClsAuthConfig();
        public static ClsAuthConfig g_PhotoAuth = new ClsAuthConfig();
        /// <summary>
        /// g_SMSAuth and g_CallAuth have eight slots each. Main fills all eight with new
        /// ClsAuthConfig objects only when Option.xml exists.
        /// </summary>
        public static ClsAuthConfig[] g_SMSAuth = new ClsAuthConfig[8];
        /// <summary>
        /// 256 slots, of which Main creates only indices 0 to 7. The remaining slots stay null
        /// until something assigns them.
        /// </summary>
        public static ClsGeoFence[] g_GeoFence = new ClsGeoFence[256];
        public static ClsAuthConfig g_BuzzerAuth = new ClsAuthConfig();
        public static ClsAuthConfig[] g_CallAuth = new ClsAuthConfig[8];
        public static bool g_bolAutoUpgradeSoftware = false;
        public static String g_strTitleName = "";
        public static uint g_intreadlogindex = 0;
        /// <summary>
        /// Only a default: Main replaces it with ClsGetUseablePort.GetFirstAvailablePort() before
        /// the listener thread binds to it.
        /// </summary>
        public static Int32 g_intHttpPort = 15678;
        /// <summary>
        /// Main opens this from dorrilia.mdb. If the constructor throws, Main shows the error and
        /// returns before any form runs.
        /// </summary>
        public static DorriLia.DB.ClsDB g_DataBase;
        public static DorriLia.DB.Common g_CarCode;
        /// <summary>
        /// getTitleName clears this when t.db decrypts. When a customer file is loaded later,
        /// ShowDefaultLogo overwrites it again, so the customer file wins.
        /// </summary>
        public static bool g_bolShowLogo = true;
        public static bool g_bolAutoShowUserDomainAndWrite = false;
        public static FrmHistoryMap g_frmGeoFence;
        /// <summary>
        /// These form references are tested for null and Visible throughout the class to choose who
        /// gets callbacks. The three MT90 variants share one form type, and g_frmMainP66 is
        /// declared with the FrmMainT311 type.
        /// </summary>
        public static FrmMainMT90 g_frmMainMT90;
        public static FrmMainMT90 g_frmMainMT90A;
        public static FrmMainMT90 g_frmMainMT90S;
        public static FrmMainT1 g_frmMainT1;
        public static FrmMainMVT800Zalrotro g_frmMainMVT800Zalrotro;
        public static FrmMainOBD g_frmMainOBD;
        public static FrmMainMVT800Jalneria g_frmMainMVT800Jalneria;
        public static FrmMainT1TalriVio g_frmMainT1TalriVio;
        public static FrmMainTC68S g_frmMainTC68S;
        public static FrmMainT311 g_frmMainT311;
        public static FrmWaiting g_frmWaiting;
        public static FrmMainT311 g_frmMainP66;
        public static FrmCommon g_frmCommon;
        public static FrmCustomer1 g_frmCustomer1;
        /// <summary>
        /// The current serial wrapper. IniDorriLiaCOM replaces it with a new instance on every call
        /// and closes the old port first if it is open.
        /// </summary>
        public static DorriLia.SerialPort.ClsDorriLiaCOM g_ClsDorriLiaCOM;
        /// <summary>
        /// HttpServerListening creates and starts this on the listener thread. Until that thread
        /// has run it is null, and StopMyHttpServer calls Stop on it without a test.
        /// </summary>
        public static TcpListener g_HttpServerTcpListener;
        public static bool g_bolShowUserLogo = false;
        public static bool g_bolShowUserLogoInMainTab = false;
        public static bool g_bolIsShowFirmwareVerCap = true;
        public static bool g_bolUseChinese = true;
        public static bool g_bolUseUserDomain = false;
        public static bool g_bolEEP2Type = false;
        /// <summary>
        /// Kept as text: it is read, stored and used as a string, with 6800 as the default.
        /// </summary>
        public static string g_strUserPort = "6800";
        public static bool g_bolAutoCheckDeviceConnection = true;
        public static int g_intManualCOM = 0;
        public static int g_intskin = 0;
        /// <summary>
        /// readAllSettings passes this model selector to sendReadAllEEP, and several conditions
        /// inside sendReadAllEEP also read it directly.
        /// </summary>
        public static EnumDeviceTypeForMM g_devicetype = EnumDeviceTypeForMM.MT90A_CH;
        public static EnumDeviceTypeForMM g_devicetype_A = EnumDeviceTypeForMM.MT90A_CH;
        public static EnumDeviceTypeForMM g_devicetype_S = EnumDeviceTypeForMM.MT90S_CH;
        public static EnumEEPType g_deviceEEPtype = EnumEEPType.EEP;
        public static int g_deviceEEP2GeoFenceLen = 16;
        public static int g_intweibo = 0;
        public static string g_strQQAccesskey = "";
        public static string g_strQQAccessSecret = "";
        /// <summary>
        /// GetCustomSettings replaces this with UserDomain from the customer file, where the
        /// default is a single space and CRLF pairs are removed.
        /// </summary>
        public static string g_userDomain = "userdomain.example";
        public static bool g_bolUseMonitor = true;
        /// <summary>
        /// GetUserLogoInMainTab loads these only when g_bolShowUserLogoInMainTab is set and the
        /// matching PNG file exists. Otherwise they stay null.
        /// </summary>
        public static Image g_UserLogoInMain_CN = null;
        public static Image g_UserLogoInMain_EN = null;
        public static bool g_bolshowTalriVio = false;
        public static bool g_bolshowMT90PackageFunction = false;
        public static bool g_bolshowMT90APackageFunction = false;
        public static bool g_bolshowMT90SPackageFunction = false;
        /// <summary>
        /// The time the last message box opened. It starts far in the past, so the first
        /// MessageBoxShow call always passes the three-second check.
        /// </summary>
        public static DateTime g_DateLastMessageTime = new DateTime(2000, 1, 1);
        /// <summary>
        /// Display names per model, which GetCustomSettings overwrites. Some of its defaults differ
        /// from these initializers. For example, a customer file without MT90AName yields MT90A,
        /// while with no customer file the name stays MT90.
        /// </summary>
        public static string g_strTC68Name = "TC68";
        public static string g_strMVT600Name = "MVT600";
        public static string g_strMVT600AName = "MVT600";
        public static string g_strT1Name = "T1";
        public static string g_strMT90Name = "MT90";
        public static string g_strMT90AName = "MT90";
        public static string g_strMT90SName = "MT90S";
        public static string g_strMVT800AName = "MVT800";
        public static string g_strMVT800BName = "MVT800B";
        public static string g_strTC68SName = "TC68S";
        public static string g_strT311Name = "T311";
        public static string g_strT322Name = "T322";
        public static string g_strT322AName = "T322A";
        public static string g_strT322XName = "T322X";
        public static string g_strMVT100Name = "MVT100";
        public static string g_strT3Name = "T3";
        public static string g_strP10Name = "P10";
        public static string g_strMVT380AName = "MVT380";
        public static string g_strT1AName = "T1";
        public static string g_strT1BName = "T1";
        public static string g_strT1RFIDName = "T1RFID";
        public static string g_strMVT340AName = "MVT340";
        public static string g_strT333Name = "T333";
        public static string g_strT355Name = "T355";
        public static string g_strT3SName = "T3S";
        public static string g_strT3BName = "T3B";
        public static string g_strP66Name = "P66";
        public static string g_strT622Name = "T622";
        public static string g_strMT90GName = "MT90G";
        public static string g_strT355GName = "T355G";
        public static string g_strEEP1Name = "EEP1";
        public static string g_strTelvoraName = "ZD-VT1";
        public static string g_strP99Name = "P99";

        /// <summary>
        /// Visibility switches per model. GetCustomSettings reads most of them with a default of
        /// True, so these initializers hold only when no customer file is loaded. For example,
        /// g_bolShowMT90 is false here but becomes true once a customer file lacks ShowMT90.
        /// </summary>
        public static bool g_bolShowEEP1 = true;
        public static bool g_bolShowTC68 = false;
        public static bool g_bolShowMVT600 = false;
        public static bool g_bolShowMVT600A = true;
        public static bool g_bolShowT1 = false;
        public static bool g_bolShowMT90 = false;
        public static bool g_bolShowMT90A = true;
        public static bool g_bolShowMT90S = false;
        public static bool g_bolShowMVT800A = true;
        public static bool g_bolShowMVT800B = false;
        public static bool g_bolShowTC68S = true;
        public static bool g_bolShowT311 = true;
        public static bool g_bolShowT322 = false;
        public static bool g_bolShowT322A = true;
        public static bool g_bolShowT322X = true;
        public static bool g_bolShowT1A = true;
        public static bool g_bolShowT1B = false;
        public static bool g_bolShowT1RFID = false;
        public static bool g_bolShowMVT100 = true;
        public static bool g_bolShowT3 = true;
        public static bool g_bolShowP10 = false;
        public static bool g_bolShowMVT380A = true;
        public static bool g_bolShowMVT340A = true;
        public static bool g_bolShowT333 = true;
        public static bool g_bolShowT355 = true;
        public static bool g_bolShowT3S = false;
        public static bool g_bolShowT3B = false;
        public static bool g_bolShowP66 = true;
        public static bool g_bolShowT622 = true;
        public static bool g_bolShowMT90G = true;
        public static bool g_bolShowT355G = true;
        public static bool g_bolShowTelvora = false;
        public static bool g_bolShowP99 = true;
        public static bool g_bolMVT800ShowJalneria = false;
        public static bool g_boltestver = false;
        /// <summary>
        /// Read from UseCustomer1. When true, Main runs FrmCustomer1 instead of the waiting form.
        /// </summary>
        public static bool g_bolusecutomer1 = false;
        public static int sys_output_number = 0;

        /// <summary>
        /// Serializes autoCheckDevice, so two probe steps never open ports or read
        /// g_intTestingIndex at the same time.
        /// </summary>
        private static Object lockobj = new Object();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // This must run before any window is created, which holds because it is the first
            // statement of Main.
            Application.SetCompatibleTextRenderingDefault(false);
            // The formatting culture is fixed to en-US, so the number text that Convert.ToInt32
            // parses from the option files follows one format whatever the machine locale. The UI
            // culture is set separately from the configured language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        #region Initial and Load Language
            // Option.xml is required. Without it Main shows OptionFileLost and returns, before the
            // HTTP thread, the customer file or the database are touched.
            string configpath = Application.StartupPath + "\\Option.xml";
            if (File.Exists(configpath))
            {
                g_Config = new ClsConfig(configpath);
                // Fields are loaded before the culture line below, because that line uses
                // g_strLanguage as read from the file.
                GetModuleValueFromXML();
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(g_strLanguage);
                // Fills the eight SMS and eight call permission slots and the first eight of the
                // 256 geofence slots, all with fresh objects.
                for (int i = 0; i < 8; i++)
                {
                    g_SMSAuth[i] = new ClsAuthConfig();
                    g_CallAuth[i] = new ClsAuthConfig();
                    g_GeoFence[i] = new ClsGeoFence();
                }
                // This test runs after the culture was already applied. An empty Language
                // therefore first gives new CultureInfo(""), the invariant culture, and
                // getSuitableLanguage then replaces it with the installed UI culture.
                if (g_strLanguage.Length == 0)
                {
                    getSuitableLanguage();
                }
                // The port is chosen before the listener thread starts, so HttpServerListening
                // binds to this port rather than the 15678 default.
                g_intHttpPort = ClsGetUseablePort.GetFirstAvailablePort();
                // The listener runs on its own thread. Main continues at once and does not wait
                // for the bind to succeed.
                StartMyHttpServer();
            }
            else
            {
                // Main returns here, so no thread, database or form is started on this path.
                MessageBoxShow(DorriLia.Resources.Message.OptionFileLost, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        #endregion
            // Runs before the customer settings are read, so a Title in cusset.mxml replaces
            // whatever t.db gave.
            g_strTitleName = getTitleName(); //加载logo 或更改TITLE

        #region Customer Settings
            // Optional customer file. Its whole text is read, decrypted, and passed to ClsConfig
            // with true as the second argument only when decryption gives a non-null string.
            String cusconfig = Application.StartupPath + "\\cusset.mxml";
            FileInfo f;
            if (File.Exists(cusconfig))
            {
                f = new FileInfo(cusconfig);
                TextReader tr = f.OpenText();
                string s = tr.ReadToEnd();
                tr.Close();
                // A null result skips the customer settings entirely, leaving the field
                // initializers and the Option.xml values as they were.
                string decryptss =MyCryptography.AES.AESDecrypt(s);
                if (decryptss != null)
                {
                    g_CustomerConfig = new ClsConfig(decryptss, true);
                    GetCustomSettings();
                }
            }
        #endregion

            // Must follow GetCustomSettings, because that is the only place here that can set
            // g_bolShowUserLogoInMainTab. Before it the flag is false and no logo would load.
            GetUserLogoInMainTab();

        #region Database Initial
            // Jet 4.0 is a 32-bit provider, so opening dorrilia.mdb needs the process to run as
            // 32-bit.
            String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\dorrilia.mdb";
            // A failure here ends startup. The message includes the exception text, and Main
            // returns without running any form.
            try
            {
                g_DataBase = new DB.ClsDB(connectionString);
                g_CarCode = new DB.Common();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBoxShow(DorriLia.Resources.Message.DatabaseError + ex.Message, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        #endregion

            // Application.Run blocks until the chosen form closes. The waiting form is the default
            // entry, and the customer form replaces it when UseCustomer1 is true.
            if (g_bolusecutomer1)
            {
                g_frmCustomer1 = new FrmCustomer1();
                Application.Run(g_frmCustomer1);
            }
            else
            {
                g_frmWaiting = new FrmWaiting();
                Application.Run(g_frmWaiting);
            }
        }

        /// <summary>
        /// When t.db exists and decrypts to non-null, the text is split on commas: the second part
        /// is used for zh-CN and the first otherwise, so "A,B" gives B under zh-CN and A elsewhere.
        /// Text with no comma falls back to WinFormResource.Title but still clears g_bolShowLogo.
        /// </summary>
        private static String getTitleName()
        {
            if (File.Exists(Application.StartupPath+"\\t.db"))
            {
                FileInfo f = new FileInfo(Application.StartupPath + "\\t.db");
                TextReader tr = f.OpenText();
                string s = tr.ReadToEnd();
                tr.Close();
                string encrypt =MyCryptography.AES.AESDecrypt(s);
                if (encrypt != null)
                {
                    // The default logo is hidden as soon as t.db decrypts, even when the split
                    // below finds fewer than two parts.
                    g_bolShowLogo = false;
                    String[] s1 = encrypt.Split(',');
                    if (s1.Length >= 2)
                    {
                        // Compares g_strLanguage as it stands after Main's language detection, so
                        // an empty option on a system whose installed UI culture is zh-CN also
                        // picks the second part.
                        if (g_strLanguage.Equals("zh-CN"))
                            return s1[1];
                        else
                            return s1[0];
                    }
                    else
                        return WinFormResource.Title;
                }
                else
                {
                    return WinFormResource.Title;
                }
            }
            else
            {
                return WinFormResource.Title;
            }
        }

        /// <summary>
        /// Copies the name of the operating system's installed UI culture, such as zh-CN, into
        /// g_strLanguage and applies it to the calling thread only.
        /// </summary>
        public static void getSuitableLanguage()
        {
            g_strLanguage = CultureInfo.InstalledUICulture.Name;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(g_strLanguage);
        }

        /// <summary>
        /// The Chinese and English logos load independently, so either can exist without the other.
        /// Image.FromFile keeps each file open for as long as its image is alive.
        /// </summary>
        public static void GetUserLogoInMainTab()
        {
            if (!g_bolShowUserLogoInMainTab)
                return;
            string fn_cn = Application.StartupPath + "\\Logo\\UserLogoInMainTab_CN.png";
            string fn_en = Application.StartupPath + "\\Logo\\UserLogoInMainTab_EN.png";
            if (File.Exists(fn_cn))
            {
                g_UserLogoInMain_CN = Image.FromFile(fn_cn);
            }
            if (File.Exists(fn_en))
            {
                g_UserLogoInMain_EN = Image.FromFile(fn_en);
            }
        }

        /// <summary>
        /// Copies each customer key into the matching global, and every Read default applies when
        /// its key is missing. Convert.ToBoolean accepts only True or False in any letter case; any
        /// other text throws FormatException, which Main does not catch.
        /// </summary>
        public static void GetCustomSettings()
        {
            if (g_CustomerConfig != null)
            {
                g_strMT90Name = g_CustomerConfig.Read("MT90Name", "MT90");
                g_strMT90AName = g_CustomerConfig.Read("MT90AName", "MT90A");
                g_strMT90SName = g_CustomerConfig.Read("MT90SName", "MT90S");
                g_strT1Name = g_CustomerConfig.Read("T1Name", "T1");
                g_strTC68Name = g_CustomerConfig.Read("TC68Name", "TC68");
                g_strMVT600Name = g_CustomerConfig.Read("MVT600Name", "MVT600");
                g_strMVT600AName = g_CustomerConfig.Read("MVT600AName", "MVT600A");
                g_strMVT800AName = g_CustomerConfig.Read("MVT800AName", "MVT800A");
                g_strMVT800BName = g_CustomerConfig.Read("MVT800BName", "MVT800B");
                g_strTC68SName = g_CustomerConfig.Read("TC68SName", "TC68S");
                g_strT3Name = g_CustomerConfig.Read("T3Name", "T3");
                g_strMVT380AName = g_CustomerConfig.Read("MVT380AName", "MVT380A");
                g_strMVT340AName = g_CustomerConfig.Read("MVT340AName", "MVT340A");
                g_strT322Name = g_CustomerConfig.Read("T322Name", "T322");
                g_strT322AName = g_CustomerConfig.Read("T322AName", "T322A");
                g_strT322XName = g_CustomerConfig.Read("T322XName", "T322X");
                g_strT333Name = g_CustomerConfig.Read("T333Name", "T333");
                g_strT1AName = g_CustomerConfig.Read("T1AName", "T1A");
                g_strT1BName = g_CustomerConfig.Read("T1BName", "T1B");
                g_strT1RFIDName = g_CustomerConfig.Read("T1RFIDName", "T1RFID");
                // The T3S fields come from keys named T3GName and ShowT3G, not T3S.
                g_strT3SName = g_CustomerConfig.Read("T3GName", "T3G");
                g_strT355Name = g_CustomerConfig.Read("T355Name", "T355");
                g_strT3BName = g_CustomerConfig.Read("T3BName", "T3B");
                g_strP66Name = g_CustomerConfig.Read("P66Name", "P66");
                g_strTelvoraName = g_CustomerConfig.Read("TelvoraName", "ZD-VT1");
                g_bolShowMT90 = Convert.ToBoolean(g_CustomerConfig.Read("ShowMT90", "True"));
                g_bolShowMT90A = Convert.ToBoolean(g_CustomerConfig.Read("ShowMT90A", "True"));
                g_bolShowMT90S = Convert.ToBoolean(g_CustomerConfig.Read("ShowMT90S", "True"));
                g_bolShowT1 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT1", "True"));
                g_bolShowMVT600 = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT600", "True"));
                g_bolShowMVT600A = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT600A", "True"));
                g_bolShowTC68 = Convert.ToBoolean(g_CustomerConfig.Read("ShowTC68", "True"));
                g_bolShowMVT800A = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT800A", "True"));
                g_bolShowMVT800B = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT800B", "True"));
                g_bolShowTC68S = Convert.ToBoolean(g_CustomerConfig.Read("ShowTC68S", "True"));
                g_bolShowT311 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT311", "True"));
                g_bolShowT322 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT322", "True"));
                g_bolShowT322A = Convert.ToBoolean(g_CustomerConfig.Read("ShowT322A", "True"));
                g_bolShowT322X = Convert.ToBoolean(g_CustomerConfig.Read("ShowT322X", "True"));
                g_bolShowT1A = Convert.ToBoolean(g_CustomerConfig.Read("ShowT1A", "True"));
                g_bolShowT1B = Convert.ToBoolean(g_CustomerConfig.Read("ShowT1B", "True"));
                g_bolShowT1RFID = Convert.ToBoolean(g_CustomerConfig.Read("ShowT1RFID", "True"));
                g_bolShowMVT100 = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT100", "True"));
                g_bolShowP10 = Convert.ToBoolean(g_CustomerConfig.Read("ShowP10", "True"));
                g_bolShowT3 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT3", "True"));
                g_bolShowMVT380A = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT380A", "True"));
                g_bolShowMVT340A = Convert.ToBoolean(g_CustomerConfig.Read("ShowMVT340A", "True"));
                g_bolShowT333 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT333", "True"));
                g_bolShowT3S = Convert.ToBoolean(g_CustomerConfig.Read("ShowT3G", "True"));
                g_bolShowT355 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT355", "True"));
                g_bolShowT3B = Convert.ToBoolean(g_CustomerConfig.Read("ShowT3B", "True"));
                g_bolShowP66 = Convert.ToBoolean(g_CustomerConfig.Read("ShowP66", "True"));
                g_bolShowT622 = Convert.ToBoolean(g_CustomerConfig.Read("ShowT622", "True"));
                g_bolShowT355G = Convert.ToBoolean(g_CustomerConfig.Read("ShowT355G", "True"));
                g_bolShowMT90G = Convert.ToBoolean(g_CustomerConfig.Read("ShowMT90G", "True"));
                g_bolShowTelvora = Convert.ToBoolean(g_CustomerConfig.Read("ShowTelvora", "True"));
                g_bolShowP99 = Convert.ToBoolean(g_CustomerConfig.Read("ShowP99", "True"));

                g_bolIsShowFirmwareVerCap = Convert.ToBoolean(g_CustomerConfig.Read("FirmwareVerCap", "True"));
                // Whenever a customer file is loaded, Title overrides the name from getTitleName,
                // with Device Manager as the default.
                g_strTitleName = g_CustomerConfig.Read("Title", "Device Manager");
                g_bolShowLogo = Convert.ToBoolean(g_CustomerConfig.Read("ShowDefaultLogo", "True"));
                g_bolShowUserLogo = Convert.ToBoolean(g_CustomerConfig.Read("UseUserLog", "False"));
                g_bolShowUserLogoInMainTab = Convert.ToBoolean(g_CustomerConfig.Read("UseUserLogInMainTab", "False"));
                g_bolUseChinese = Convert.ToBoolean(g_CustomerConfig.Read("UseChinese", "True"));

                g_bolUseUserDomain = Convert.ToBoolean(g_CustomerConfig.Read("UseUserDomain", "False"));
                g_bolUseMonitor = Convert.ToBoolean(g_CustomerConfig.Read("UseMonitorPhone", "True"));
                // The default is a single space. Replace removes every CRLF pair, so "host\r\n"
                // becomes "host", while a lone line feed stays.
                g_userDomain = g_CustomerConfig.Read("UserDomain", " ").Replace("\r\n", "");
                g_strUserPort = g_CustomerConfig.Read("UserPort", "6800");
                g_bolEEP2Type = Convert.ToBoolean(g_CustomerConfig.Read("IsEEP2Type", "False"));
                g_bolAutoShowUserDomainAndWrite = Convert.ToBoolean(g_CustomerConfig.Read("ShowUserDomainAndWrite", "False"));
            }
        }

        /// <summary>
        /// Reads the user options. Language defaults to an empty string so that Main knows to
        /// detect the system language, and the integer keys go through Convert.ToInt32 under the
        /// en-US culture that Main set.
        /// </summary>
        public static void GetModuleValueFromXML()
        {
            if (g_Config != null)
            {
                g_strCOMName = g_Config.Read("COMName", "COM1");
                // COMOpen is parsed as a boolean, so True, false and other case variants work,
                // while a value such as yes throws.
                g_bolCOMOpen = Convert.ToBoolean(g_Config.Read("COMOpen", "false"));
                g_strLanguage = g_Config.Read("Language", "");
                g_bolAutoUpgradeSoftware = Convert.ToBoolean(g_Config.Read("AutoUpgrade", "True"));
                g_bolAutoCheckDeviceConnection = Convert.ToBoolean(g_Config.Read("AutoCheckConnection", "True"));
                // ManualCOMIndex, Skin and Weibo must be integer text: a value such as abc makes
                // Convert.ToInt32 throw.
                g_intManualCOM = Convert.ToInt32(g_Config.Read("ManualCOMIndex", "0"));
                g_intskin = Convert.ToInt32(g_Config.Read("Skin", "0"));
                g_intweibo = Convert.ToInt32(g_Config.Read("Weibo", "0"));
                g_strQQAccesskey = g_Config.Read("QQAKey", "");
                g_strQQAccessSecret = g_Config.Read("QQASecret", "");
                // Of the switches from here down, SaveModuleValueToXML writes back only
                // ShowJalneria, so hand edits to the others in Option.xml survive a save.
                g_bolshowTalriVio = Convert.ToBoolean(g_Config.Read("ShowTalriVio", "False"));
                g_bolshowMT90PackageFunction = Convert.ToBoolean(g_Config.Read("MT90Package", "False"));
                g_bolshowMT90APackageFunction = Convert.ToBoolean(g_Config.Read("MT90APackage", "False"));
                g_bolshowMT90SPackageFunction = Convert.ToBoolean(g_Config.Read("MT90SPackage", "False"));
                g_bolMVT800ShowJalneria = Convert.ToBoolean(g_Config.Read("ShowJalneria", "False"));
                g_UserCfg = Convert.ToBoolean(g_Config.Read("UserConfiguration", "False"));
                // UseCustomer1 decides which form Main runs.
                g_bolusecutomer1 = Convert.ToBoolean(g_Config.Read("UseCustomer1", "False"));
            }
        }

        /// <summary>
        /// Writes back only part of the options read at startup; fields such as ShowTalriVio or
        /// UserConfiguration are never saved from here.
        /// </summary>
        public static void SaveModuleValueToXML()
        {
            // Does nothing when Option.xml was never loaded. Otherwise the listed keys are written
            // and Save is called once after all of them.
            if (g_Config != null)
            {
                g_Config.Write("COMName", g_strCOMName);
                g_Config.Write("COMOpen", g_bolCOMOpen.ToString());
                g_Config.Write("Language", g_strLanguage);
                g_Config.Write("AutoUpgrade", g_bolAutoUpgradeSoftware.ToString());
                g_Config.Write("AutoCheckConnection", g_bolAutoCheckDeviceConnection.ToString());
                g_Config.Write("ManualCOMIndex", g_intManualCOM.ToString());
                g_Config.Write("Skin", g_intskin.ToString());
                g_Config.Write("Weibo", g_intweibo.ToString());
                g_Config.Write("QQAKey", g_strQQAccesskey);
                g_Config.Write("QQASecret", g_strQQAccessSecret);
                g_Config.Write("ShowJalneria", g_bolMVT800ShowJalneria.ToString());
                g_Config.Save();
            }
        }

        /// <summary>
        /// Only the options are saved. The serial port is not closed and the HTTP listener is not
        /// stopped here.
        /// </summary>
        public static void BeforeExitProgram()
        {
            SaveModuleValueToXML();
        }

        /// <summary>
        /// Reopens using g_strCOMName, so that name must already be set, for example from COMName
        /// in Option.xml.
        /// </summary>
        public static bool IniDorriLiaCOM(int baudrate)
        {
            return IniDorriLiaCOM(g_strCOMName, baudrate);
        }

        /// <summary>
        /// Attaches the handlers of the first visible form in this order: common, customer, MVT800
        /// Jalneria, T1 TalriVio, waiting. No other form gets them.
        /// </summary>
        public static void ResetCOMEvent()
        {
            // Does nothing until IniDorriLiaCOM has created a wrapper. Each call adds handlers
            // with +=, so a second call on the same instance makes every handler run twice;
            // IniDorriLiaCOM calls it once for each new instance.
            if (g_ClsDorriLiaCOM != null)
            {

                // In the common, Jalneria and TalriVio branches, read replies go to
                // Program.ReadDataResponsed, which picks its own target. For example, with the
                // common form and an MT90 form both visible, the MT90 form gets the read data and
                // the common form gets every other event.
                if (g_frmCommon != null ? g_frmCommon.Visible : false)
                {
                    g_ClsDorriLiaCOM.EvnDataReceived += new DeleDataReceived(g_frmCommon.showProgress);
                    g_ClsDorriLiaCOM.EvnPaused += new DeleReadPaused(g_frmCommon.dataPaused);
                    g_ClsDorriLiaCOM.EvnReadCompleted += new DeleReadDataCompleted(g_frmCommon.readCompleted);
                    g_ClsDorriLiaCOM.EvnDeleteDataResponsed += new DeleDeleteDataResponsed(g_frmCommon.DeleteDataResponsed);
                    g_ClsDorriLiaCOM.EvnTestDeviceConnected += new DeleTestDeviceConnected(g_frmCommon.TestDeviceConnectCallback);
                    g_ClsDorriLiaCOM.EvnWriteDataResponsed += new DeleWriteDataResponsed(g_frmCommon.WriteDataResponsed);
                    g_ClsDorriLiaCOM.EvnWriteDataResponsed2 += new DeleWriteDataResponsed2(g_frmCommon.WriteDataResponsed);
                    g_ClsDorriLiaCOM.EvnReadDataResponsed += new DeleReadDataResponsed(ReadDataResponsed);
                    g_ClsDorriLiaCOM.EvnCommandStatus += new DeleCommandStatus(g_frmCommon.CommandStatus);
                    g_ClsDorriLiaCOM.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(g_frmCommon.DeviceInfoResponsed);
                    g_ClsDorriLiaCOM.EvnSwitchProtocol += new DeleSwitchProtocol(g_frmCommon.SwitchProtocolResponsed);
                    g_ClsDorriLiaCOM.EvnDymanicAddEvent += new DeleDymanicAddEvent(g_frmCommon.dynamicAddEvent);
                    // Only the common form receives the OBD fault progress, pause and completion
                    // events, along with the dynamic-event and show-auth events.
                    g_ClsDorriLiaCOM.EvnOBDFaultReceived += new DeleDataReceived(g_frmCommon.showFaultProgress);
                    g_ClsDorriLiaCOM.EvnOBDFaultPaused += new DeleReadPaused(g_frmCommon.dataOBDPaused);
                    g_ClsDorriLiaCOM.EvnOBDFaultCompleted += new DeleReadDataCompleted(g_frmCommon.readOBDCompleted);
                    g_ClsDorriLiaCOM.EvnShowAuth += new DeleShowAuth(g_frmCommon.ShowOrHideAuth);
                }
                else if (g_frmCustomer1 != null ? g_frmCustomer1.Visible : false)
                {
                    // The customer form takes read replies directly, not through
                    // ReadDataResponsed. It is also the only branch that listens for port status
                    // changes.
                    g_ClsDorriLiaCOM.EvnDataReceived += new DeleDataReceived(g_frmCustomer1.showProgress);
                    g_ClsDorriLiaCOM.EvnPaused += new DeleReadPaused(g_frmCustomer1.dataPaused);
                    g_ClsDorriLiaCOM.EvnReadCompleted += new DeleReadDataCompleted(g_frmCustomer1.readCompleted);
                    g_ClsDorriLiaCOM.EvnDeleteDataResponsed += new DeleDeleteDataResponsed(g_frmCustomer1.DeleteDataResponsed);
                    g_ClsDorriLiaCOM.EvnTestDeviceConnected += new DeleTestDeviceConnected(g_frmCustomer1.TestDeviceConnectCallback);
                    g_ClsDorriLiaCOM.EvnWriteDataResponsed += new DeleWriteDataResponsed(g_frmCustomer1.WriteDataResponsed);
                    g_ClsDorriLiaCOM.EvnReadDataResponsed += new DeleReadDataResponsed(g_frmCustomer1.ReadDataResponsed);
                    g_ClsDorriLiaCOM.EvnCommandStatus += new DeleCommandStatus(g_frmCustomer1.CommandStatus);
                    g_ClsDorriLiaCOM.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(g_frmCustomer1.DeviceInfoResponsed);
                    g_ClsDorriLiaCOM.EvnSwitchProtocol += new DeleSwitchProtocol(g_frmCustomer1.SwitchProtocolResponsed);
                    g_ClsDorriLiaCOM.EvnPortStatusChanged += new Galvovo.SerialPort.DelePortStatusChanged(g_frmCustomer1.PortStatusChanged);
                }
                else if (g_frmMainMVT800Jalneria != null ? g_frmMainMVT800Jalneria.Visible : false)//MVT800
                {
                    g_ClsDorriLiaCOM.EvnDataReceived += new DeleDataReceived(g_frmMainMVT800Jalneria.showProgress);
                    g_ClsDorriLiaCOM.EvnPaused += new DeleReadPaused(g_frmMainMVT800Jalneria.dataPaused);
                    g_ClsDorriLiaCOM.EvnReadCompleted += new DeleReadDataCompleted(g_frmMainMVT800Jalneria.readCompleted);
                    g_ClsDorriLiaCOM.EvnDeleteDataResponsed += new DeleDeleteDataResponsed(g_frmMainMVT800Jalneria.DeleteDataResponsed);
                    g_ClsDorriLiaCOM.EvnTestDeviceConnected += new DeleTestDeviceConnected(g_frmMainMVT800Jalneria.TestDeviceConnectCallback);
                    g_ClsDorriLiaCOM.EvnWriteDataResponsed += new DeleWriteDataResponsed(g_frmMainMVT800Jalneria.WriteDataResponsed);
                    g_ClsDorriLiaCOM.EvnReadDataResponsed += new DeleReadDataResponsed(ReadDataResponsed);
                    g_ClsDorriLiaCOM.EvnCommandStatus += new DeleCommandStatus(g_frmMainMVT800Jalneria.CommandStatus);
                    g_ClsDorriLiaCOM.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(g_frmMainMVT800Jalneria.DeviceInfoResponsed);
                    g_ClsDorriLiaCOM.EvnSwitchProtocol += new DeleSwitchProtocol(g_frmMainMVT800Jalneria.SwitchProtocolResponsed);
                }
                else if (g_frmMainT1TalriVio != null ? g_frmMainT1TalriVio.Visible : false)//T1TalriVio
                {
                    g_ClsDorriLiaCOM.EvnDataReceived += new DeleDataReceived(g_frmMainT1TalriVio.showProgress);
                    // Only the TalriVio form gets the speed-log progress, pause and completion
                    // events.
                    g_ClsDorriLiaCOM.EvnSpeedLogReceived += new DeleDataReceived(g_frmMainT1TalriVio.showSpeedLogProgress);
                    g_ClsDorriLiaCOM.EvnPaused += new DeleReadPaused(g_frmMainT1TalriVio.dataPaused);
                    g_ClsDorriLiaCOM.EvnSpeedLogPaused += new DeleReadPaused(g_frmMainT1TalriVio.speedLogPaused);
                    g_ClsDorriLiaCOM.EvnSpeedLogCompleted += new DeleReadDataCompleted(g_frmMainT1TalriVio.readSpeedLogCompleted);
                    g_ClsDorriLiaCOM.EvnReadCompleted += new DeleReadDataCompleted(g_frmMainT1TalriVio.readCompleted);
                    g_ClsDorriLiaCOM.EvnDeleteDataResponsed += new DeleDeleteDataResponsed(g_frmMainT1TalriVio.DeleteDataResponsed);
                    g_ClsDorriLiaCOM.EvnTestDeviceConnected += new DeleTestDeviceConnected(g_frmMainT1TalriVio.TestDeviceConnectCallback);
                    g_ClsDorriLiaCOM.EvnWriteDataResponsed += new DeleWriteDataResponsed(g_frmMainT1TalriVio.WriteDataResponsed);
                    g_ClsDorriLiaCOM.EvnReadDataResponsed += new DeleReadDataResponsed(ReadDataResponsed);
                    g_ClsDorriLiaCOM.EvnCommandStatus += new DeleCommandStatus(g_frmMainT1TalriVio.CommandStatus);
                    g_ClsDorriLiaCOM.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(g_frmMainT1TalriVio.DeviceInfoResponsed);
                }
                else if (g_frmWaiting != null ? g_frmWaiting.Visible : false)
                {
                    // The waiting form needs only the probe result and the device information, so
                    // only those two events are attached.
                    g_ClsDorriLiaCOM.EvnTestDeviceConnected += new DeleTestDeviceConnected(g_frmWaiting.TestDeviceConnectCallback);
                    g_ClsDorriLiaCOM.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(g_frmWaiting.DeviceInfoResponsed);
                }
            }
        }

        /// <summary>
        /// Accepts names such as COM7 or com7: the prefix is stripped and, if ValidateNumber
        /// accepts what remains, 7 becomes the port index. A mixed-case Com7 keeps its prefix. When
        /// validation fails, false is returned and the current wrapper is left as it is.
        /// </summary>
        public static bool IniDorriLiaCOM(String COMName, int baudrate)
        {
            Galvovo.SerialPort.ClsComSettings cs = new Galvovo.SerialPort.ClsComSettings();
            string s1 = COMName.Replace("COM", "").Replace("com", "");
            if (Galvovo.ClsValidate.ValidateNumber(s1))
            {
                // An open previous port is closed before its wrapper is dropped, so switching from
                // COM5 to COM4 does not leave COM5 held.
                if (g_ClsDorriLiaCOM != null)
                {
                    if (g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        g_ClsDorriLiaCOM.CloseCOMPort();//Com5 -> Com4  
                    }
                }
                cs.PortIndex = Convert.ToInt32(s1);
                cs.Bandrate = baudrate;
                // A fresh instance every time, and the old instance's handlers do not carry over.
                // ResetCOMEvent therefore runs next, before the port opens, so the first replies
                // already have receivers.
                g_ClsDorriLiaCOM = new ClsDorriLiaCOM(cs);
                ResetCOMEvent();
                try
                {
                    // Runs with the full name, such as COM7, before the open. An IOException from
                    // here or from the open closes the port through CloseDorriLiaCOM.
                    SerialPortFixer.Execute(COMName);
                    g_bolCOMOpen = g_ClsDorriLiaCOM.OpenCOMPort();
                    // The timers start whenever OpenCOMPort did not throw, even when it returned
                    // false.
                    g_ClsDorriLiaCOM.startTimers();
                }
                catch (System.IO.IOException)
                {
                    CloseDorriLiaCOM();
                }
                catch (Exception ex)
                {
                    // Any other exception is only written to the debug output. The caller learns
                    // of the failure only through the return value.
                    Debug.WriteLine(ex.Message);
                }
                // The result reflects the new instance, so a failed open returns false even though
                // g_ClsDorriLiaCOM already points to that instance.
                return g_ClsDorriLiaCOM.IsPortOpen;
            }
            else return false;
        }

        /// <summary>
        /// Does nothing when no wrapper exists yet. After closing, the wrapper stays in
        /// g_ClsDorriLiaCOM.
        /// </summary>
        public static void CloseDorriLiaCOM()
        {
            if (g_ClsDorriLiaCOM != null)
                g_ClsDorriLiaCOM.CloseCOMPort();
        }

        /// <summary>
        /// Maps four alarm ids to resource text. Any other id, zero included, returns an empty
        /// string rather than the number.
        /// </summary>
        public static string getAlarmStringFromAlarmIDYuName(uint alarmid)
        {
            string s1 = "";
            switch (alarmid)
            {
                case 47: s1 = AlarmResource.FatigueDrivingAlarm; break; //疲劳驾驶报警
                case 48: s1 = AlarmResource.FatigueFault; break;//故障灯检测报警
                case 49: s1 = AlarmResource.OverSpeed; break;//超速报警
                case 59: s1 = WinFormResource.IllegalDoorOpen; break;//非法开门报警
            }
            return s1;
        }

        /// <summary>
        /// Starts from the numeric value as text, so a value with no case, such as 200, comes back
        /// as "200" instead of an empty string.
        /// </summary>
        public static String getAlarmStringFromAlarmType(EnumAlarm alarmtype)
        {
            string s1 = ((uint)alarmtype).ToString();
            switch (alarmtype)
            {
                case EnumAlarm.NoAlarm: s1 = AlarmResource.NoAlarm; break;
                case EnumAlarm.ButtonB_Pressed_Input2_Active: s1 = AlarmResource.ButtonB_Pressed_Input2_Active; break;
                case EnumAlarm.ButtonB_Released_Input2_InActive: s1 = AlarmResource.ButtonB_Released_Input2_InActive; break;
                case EnumAlarm.ButtonC_Pressed_Input3_Active: s1 = AlarmResource.ButtonC_Pressed_Input3_Active; break;
                case EnumAlarm.ButtonC_Released_Input3_InActive: s1 = AlarmResource.ButtonC_Released_Input3_InActive; break;
                case EnumAlarm.EnterGPSBlindAlarm: s1 = AlarmResource.EnterGPSBlindAlarm; break;
                case EnumAlarm.ExitGPSBlindAlarm: s1 = AlarmResource.ExitGPSBlindAlarm; break;
                case EnumAlarm.Input4_Active: s1 = AlarmResource.Input4_Active; break;
                case EnumAlarm.Input4_InActive: s1 = AlarmResource.Input4_InActive; break;
                case EnumAlarm.Input5_Active: s1 = AlarmResource.Input5_Active; break;
                case EnumAlarm.Input5_InActive: s1 = AlarmResource.Input5_InActive; break;
                case EnumAlarm.LowBattery: s1 = AlarmResource.LowBattery; break;
                case EnumAlarm.OverSpeed: s1 = AlarmResource.OverSpeed; break;
                case EnumAlarm.SOSButton_Pressed_Input1_Active: s1 = AlarmResource.SOSButton_Pressed_Input1_Active; break;
                case EnumAlarm.SOSButton_Released_Input1_InActive: s1 = AlarmResource.SOSButton_Released_Input1_InActive; break;
                case EnumAlarm.TurnOnAlarm: s1 = AlarmResource.TurnOnAlarm; break;
                case EnumAlarm.Veer_report: s1 = AlarmResource.Veer_report; break;
                case EnumAlarm.Crashed: s1 = AlarmResource.Impact; break;
                case EnumAlarm.HeartBeat: s1 = AlarmResource.HeartbeatReport; break;
                case EnumAlarm.DemondReport: s1 = AlarmResource.CurrentLocationReport; break;
                case EnumAlarm.DistanceReport: s1 = AlarmResource.DistanceIntervalReport; break;
                case EnumAlarm.DistanceMonite: s1 = AlarmResource.DistanceMonite; break;
                case EnumAlarm.IntervalReport: s1 = AlarmResource.TimeIntervalReport; break;
                case EnumAlarm.EnterSleep: s1 = AlarmResource.EnterSleep; break;
                case EnumAlarm.ExitSleep: s1 = AlarmResource.ExitSleep; break;
                case EnumAlarm.External_Power_Off: s1 = AlarmResource.ExternalPowerOff; break;
                case EnumAlarm.External_Power_On: s1 = AlarmResource.ExternalPowerOn; break;
                case EnumAlarm.GeoFenceInAlarm: s1 = AlarmResource.EnterGeofence; break;
                case EnumAlarm.GeoFenceOutAlarm: s1 = AlarmResource.ExitGeofence; break;
                case EnumAlarm.Low_External_Power: s1 = AlarmResource.LowExternalPower; break;
                case EnumAlarm.RFID: s1 = AlarmResource.RFID; break;
                case EnumAlarm.Tow: s1 = AlarmResource.TowAlarm; break;
                case EnumAlarm.TemperatureLow: s1 = AlarmResource.TemperatureLow; break;
                case EnumAlarm.TemperatureHigh: s1 = AlarmResource.TemperatureHigh; break;
                case EnumAlarm.FallDown: s1 = AlarmResource.FallDown; break;
                case EnumAlarm.IgnitionOn2: s1 = AlarmResource.IgnitionOnAlarm; break;
                case EnumAlarm.IgnitionOff2: s1 = AlarmResource.IgnitionOffAlarm; break;
            }
            return s1;
        }
        /// <summary>
        /// The uint is cast straight to EnumAlarm without a range check, so undefined ids still
        /// reach the switch and come back as their number.
        /// </summary>
        public static string getAlarmStringFromAlarmType(uint alarmid)
        {
            EnumAlarm alarmtype = (EnumAlarm)alarmid; ;
            return getAlarmStringFromAlarmType(alarmtype);
        }
        /// <summary>
        /// Steps 9600, 19200, 38400, 57600, 115200 and wraps back to 9600. Any other input, such as
        /// 4800, returns g_intMVT600DefaultBaudRate, which is 38400 unless something changes it.
        /// </summary>
        public static int getNextBaudRate(int baudrate)
        {
            if (baudrate == 9600) return 19200;
            if (baudrate == 19200) return 38400;
            if (baudrate == 38400) return 57600;
            if (baudrate == 57600) return 115200;
            if (baudrate == 115200) return 9600;
            return g_intMVT600DefaultBaudRate;
        }
        public static string[] getPortsNameByOrder()
        {
            // The system list is used as given, and the numeric sort below fixes the order.
            string[] portlist = System.IO.Ports.SerialPort.GetPortNames();
            // Mono lists only /dev/tty* paths and opens a name such as COM7 as the file COM7 in
            // the working directory, so those files are ports too.
            if (Type.GetType("Mono.Runtime") != null)
                portlist = portlist.Concat(Directory.GetFiles(".", "COM*").Select(Path.GetFileName)).ToArray();
            // The SortedList is keyed by the port number, which gives numeric order: COM10, COM2
            // and COM3 come back as COM2, COM3, COM10. On a duplicate number, only the first name
            // is kept.
            SortedList sl = new SortedList();
            try
            {
                for (int i = 0; i < portlist.Length; i++)
                {
                    // The test is case-sensitive for exactly com and COM, and the number is taken
                    // from the fourth character on. Only names that begin with those three letters
                    // parse: /dev/ttyS0 is skipped, and COMX fails TryParse.
                    if (portlist[i].Contains("com") || portlist[i].Contains("COM"))
                    {
                        int iCurrentComportNum = 0;
                        // Dropping the first three characters leaves the number, so COM12 gives
                        // 12.
                        string currentline = portlist[i].Substring(3, portlist[i].Length - 3);
                        if (int.TryParse(currentline, out iCurrentComportNum))
                        {
                            if (!sl.ContainsKey(iCurrentComportNum))
                                sl.Add(iCurrentComportNum, portlist[i]);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            
            // Copies the values in key order into a plain array. With no matching port the result
            // is an empty array, not null.
            string[] sls = new string[sl.Count];
            for (int i = 0; i < sl.Count; i++)
                sls[i] = sl.GetByIndex(i).ToString();
            return sls;
        }



        /// <summary>
        /// One probe step: opens the port at g_intTestingIndex at 115200 and sends the test
        /// command, whose answer arrives later through the EvnTestDeviceConnected handler wired by
        /// ResetCOMEvent. Nothing happens when automatic checking is off or the index is past the
        /// end of the list.
        /// </summary>
        public static void autoCheckDevice()
        {
            if (g_bolAutoCheckDeviceConnection)
            {
                lock (lockobj)
                {
                    // This runs on a worker thread, as the debug line shows. That thread gets the
                    // same formatting and UI cultures as the main thread before any resource text
                    // is used.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(g_strLanguage);
                    Debug.WriteLine("Device Finder Thread:" + Thread.CurrentThread.ManagedThreadId.ToString());
                    if (g_intTestingIndex < g_strAllCOMNames.Length)
                    {
                        // Each probe goes through IniDorriLiaCOM, which closes the previous port
                        // and replaces g_ClsDorriLiaCOM, so only the most recently probed port
                        // stays open.
                        if (IniDorriLiaCOM(g_strAllCOMNames[g_intTestingIndex], 115200))
                        {
                            g_ClsDorriLiaCOM.sendTestDeviceCommand();
                        }
                        else
                        {
                            // When the port fails to open, the negative result is reported
                            // straight to the first visible form in this order. g_frmWaiting is
                            // read without a null test, so this path expects the waiting form to
                            // exist.
                            if (g_frmWaiting.Visible) g_frmWaiting.TestDeviceConnectCallback(false, false);
                            else if (g_frmMainMT90 != null && g_frmMainMT90.Visible)
                            {
                                if (g_frmMainMT90.Visible) g_frmMainMT90.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainMT90A != null && g_frmMainMT90A.Visible)
                            {
                                if (g_frmMainMT90A.Visible) g_frmMainMT90A.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainMT90S != null && g_frmMainMT90S.Visible)
                            {
                                if (g_frmMainMT90S.Visible) g_frmMainMT90S.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainT1 != null && g_frmMainT1.Visible)
                            {
                                if (g_frmMainT1.Visible) g_frmMainT1.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainMVT800Zalrotro != null && g_frmMainMVT800Zalrotro.Visible)
                            {
                                if (g_frmMainMVT800Zalrotro.Visible) g_frmMainMVT800Zalrotro.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainOBD != null && g_frmMainOBD.Visible)
                            {
                                if (g_frmMainOBD.Visible) g_frmMainOBD.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainT1TalriVio != null && g_frmMainT1TalriVio.Visible)
                            {
                                if (g_frmMainT1TalriVio.Visible) g_frmMainT1TalriVio.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainMVT800Jalneria != null && g_frmMainMVT800Jalneria.Visible)
                            {
                                if (g_frmMainMVT800Jalneria.Visible) g_frmMainMVT800Jalneria.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainTC68S != null && g_frmMainTC68S.Visible)
                            {
                                if (g_frmMainTC68S.Visible) g_frmMainTC68S.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainT311 != null && g_frmMainT311.Visible)
                            {
                                if (g_frmMainT311.Visible) g_frmMainT311.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmMainP66 != null && g_frmMainP66.Visible)
                            {
                                if (g_frmMainP66.Visible) g_frmMainP66.TestDeviceConnectCallback(false, false);
                            }
                            else if (g_frmCommon != null)
                            {
                                // The common form is the last choice and is notified only when it
                                // is visible.
                                if (g_frmCommon.Visible) g_frmCommon.TestDeviceConnectCallback(false, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a full read by asking for device information and then queuing either the version
        /// read or the whole block list. Nothing happens until a wrapper exists.
        /// </summary>
        public static void readAllSettings()
        {
            if (g_ClsDorriLiaCOM != null)
            {
                Debug.WriteLine("read All Settings");
                g_ClsDorriLiaCOM.sendReadDeviceInfo();
                // MVT800 Jalneria and T1 TalriVio skip the version read and get the full read at
                // once; for the others the full read is left to code that handles the version
                // reply.
                if (g_devicetype != EnumDeviceTypeForMM.MVT800Jalneria && g_devicetype != EnumDeviceTypeForMM.T1TALRIVIO)
                {
                    g_ClsDorriLiaCOM.addCommandToBuffer(698, new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
                }
                else
                {
                    sendReadAllEEP(g_devicetype);
                }
                // Sending happens once, after every read has been added, so the device
                // information, version or block reads all go out together.
                g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        /// <summary>
        /// Queues reads for the blocks a model uses. Each call gives an offset, an empty payload, a
        /// length and a command type naming the block. Some tests read g_devicetype rather than the
        /// parameter; readAllSettings passes g_devicetype, so on that path the two agree. Nothing
        /// is sent here.
        /// </summary>
        public static void sendReadAllEEP(EnumDeviceTypeForMM devicetype)
        {
            if (devicetype != EnumDeviceTypeForMM.MVT800Jalneria)
            {
                // Blocks at 640 (128 bytes), 768 (36) and 816 (10) are read for every model except
                // MVT800 Jalneria.
                g_ClsDorriLiaCOM.addCommandToBuffer(640,
                 new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_MAIN_SETTINGS);

                g_ClsDorriLiaCOM.addCommandToBuffer(768,
                    new byte[] { }, 36, EnumReadWrite.Read, EnumCommandType.READ_ALL_SMS_SETTINGS);

                g_ClsDorriLiaCOM.addCommandToBuffer(816,
                    new byte[] { }, 10, EnumReadWrite.Read, EnumCommandType.READ_GPRS_AUTH_SETTINGS);
            }
            // The MT90 models get the one-byte ignition check at 696 here. The group below queues
            // the same byte for its own models, which do not include any MT90.
            if (g_devicetype == EnumDeviceTypeForMM.MT90CH ||
            g_devicetype == EnumDeviceTypeForMM.MT90EN ||
            g_devicetype == EnumDeviceTypeForMM.MT90A_CH || g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
            g_devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90G
            )
                g_ClsDorriLiaCOM.addCommandToBuffer(696,
                    new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_IGNITION_CHECK);
            // For the listed tracker models, this queues the 10-byte photo permissions at 1872 and
            // the single bytes at 696, 712 and 757.
            if (devicetype == EnumDeviceTypeForMM.MVT100 ||
                devicetype == EnumDeviceTypeForMM.T1 ||
                devicetype == EnumDeviceTypeForMM.T3 ||
                g_devicetype == EnumDeviceTypeForMM.T3S ||
                g_devicetype == EnumDeviceTypeForMM.T3B ||
                g_devicetype == EnumDeviceTypeForMM.T333 ||
                g_devicetype == EnumDeviceTypeForMM.T1A ||
                g_devicetype == EnumDeviceTypeForMM.T1B ||
                devicetype == EnumDeviceTypeForMM.T1RFID ||
                        devicetype == EnumDeviceTypeForMM.MVT600 ||
                devicetype == EnumDeviceTypeForMM.MVT600A ||
                devicetype == EnumDeviceTypeForMM.MVT600A1 ||
                devicetype == EnumDeviceTypeForMM.MVT600A2 ||
                devicetype == EnumDeviceTypeForMM.T1TALRIVIO ||
                devicetype == EnumDeviceTypeForMM.MVT800Zalrotro ||
                devicetype == EnumDeviceTypeForMM.T322A || //对32 32A 32X 的疲劳检测控制寄存器扩展
                devicetype == EnumDeviceTypeForMM.T322X||   //2012.11.21 以后写在gprs EEP配置句中
                devicetype == EnumDeviceTypeForMM.ZD_VT1
            )
            {
                g_ClsDorriLiaCOM.addCommandToBuffer(1872,
                    new byte[] { }, 10, EnumReadWrite.Read, EnumCommandType.READ_PHOTO_AUTH_SETTINGS);
                g_ClsDorriLiaCOM.addCommandToBuffer(696,
                    new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_IGNITION_CHECK);
                g_ClsDorriLiaCOM.addCommandToBuffer(712,
                    new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_ENGINECHECK);
                g_ClsDorriLiaCOM.addCommandToBuffer(757,
                            new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP2_RFID_CTROUT_EN);
            }
            // Four bytes at 704 for MVT600, MVT600A and the MT90, T1 and T3 families.
            if (g_devicetype == EnumDeviceTypeForMM.MVT600 ||
                devicetype == EnumDeviceTypeForMM.MVT600A ||
                g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                g_devicetype == EnumDeviceTypeForMM.MT90EN ||
                g_devicetype == EnumDeviceTypeForMM.MT90A_CH || g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                g_devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90G ||
                g_devicetype == EnumDeviceTypeForMM.T1 || devicetype == EnumDeviceTypeForMM.T3 ||
                g_devicetype == EnumDeviceTypeForMM.T3S || g_devicetype == EnumDeviceTypeForMM.T3B || g_devicetype == EnumDeviceTypeForMM.T333 ||
                g_devicetype == EnumDeviceTypeForMM.T1A || g_devicetype == EnumDeviceTypeForMM.T1B || g_devicetype == EnumDeviceTypeForMM.T1RFID
            )
                g_ClsDorriLiaCOM.addCommandToBuffer(704,
                new byte[] { }, 4, EnumReadWrite.Read, EnumCommandType.READ_GTVT_GPRS_INTERVAL_SETTINGS);

            // The base layout for every model except MVT800 Jalneria is contiguous: 0 to 254, 256
            // to 383, 384 to 511 and 512 to 639, followed by a separate 32 bytes at 2825.
            if (devicetype != EnumDeviceTypeForMM.MVT800Jalneria)
            {
                g_ClsDorriLiaCOM.addCommandToBuffer(0,
                    new byte[] { }, 255, EnumReadWrite.Read, EnumCommandType.READ_ALL_GPRS_SETTINGS);

                g_ClsDorriLiaCOM.addCommandToBuffer(256,
                    new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

                g_ClsDorriLiaCOM.addCommandToBuffer(384,
                    new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_SMS_AUTH_SETTINGS);

                g_ClsDorriLiaCOM.addCommandToBuffer(512,
                    new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS);
                g_ClsDorriLiaCOM.addCommandToBuffer(2825,
                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.READ_EXT_TRACKER_NAME);
            }
            // Models in this list read the text settings as three plain blocks: 832 to 1023, 1024
            // to 1279 and 1280 to 1535. Every other model goes to the else branch, where only the
            // listed Chinese variants get Unicode blocks.
            if (devicetype == EnumDeviceTypeForMM.MVT100 ||
                devicetype == EnumDeviceTypeForMM.MT90EN ||
                devicetype == EnumDeviceTypeForMM.MT90A_CH || devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                devicetype == EnumDeviceTypeForMM.MT90S_CH || devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90G ||
                devicetype == EnumDeviceTypeForMM.TC68EN ||devicetype == EnumDeviceTypeForMM.T1 ||
                devicetype == EnumDeviceTypeForMM.T1RFID || devicetype == EnumDeviceTypeForMM.T3 ||
                g_devicetype == EnumDeviceTypeForMM.T3S || g_devicetype == EnumDeviceTypeForMM.T3B || g_devicetype == EnumDeviceTypeForMM.T333 ||
                g_devicetype == EnumDeviceTypeForMM.T1A || g_devicetype == EnumDeviceTypeForMM.T1B || devicetype == EnumDeviceTypeForMM.MVT600 ||
                devicetype == EnumDeviceTypeForMM.MVT600A || devicetype == EnumDeviceTypeForMM.MVT600A1 || devicetype == EnumDeviceTypeForMM.MVT600A2 ||
                devicetype == EnumDeviceTypeForMM.T1TALRIVIO || devicetype == EnumDeviceTypeForMM.MVT800Zalrotro ||
                devicetype == EnumDeviceTypeForMM.TC68SEN || devicetype == EnumDeviceTypeForMM.T322 ||
                devicetype == EnumDeviceTypeForMM.T322A || devicetype == EnumDeviceTypeForMM.T322X || devicetype == EnumDeviceTypeForMM.P10 ||
                devicetype == EnumDeviceTypeForMM.ZD_VT1
            )
            {
                g_ClsDorriLiaCOM.addCommandToBuffer(832,
                    new byte[] { }, 192, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART1);
                g_ClsDorriLiaCOM.addCommandToBuffer(1024,
                    new byte[] { }, 256, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART2);
                g_ClsDorriLiaCOM.addCommandToBuffer(1280,
                    new byte[] { }, 256, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART3);
            }
            else
            {
                //Send UNICODE if Chinese 
                switch (devicetype)
                {
                    // The Unicode blocks run 1888 to 2047, 2048 to 2303 and 2304 to 2575, that is
                    // 160, 256 and 272 bytes. A model in neither list reads no text block at this
                    // stage.
                    case EnumDeviceTypeForMM.MT90CH:
                    case EnumDeviceTypeForMM.MT90A_CH:
                    case EnumDeviceTypeForMM.MT90S_CH:
                    case EnumDeviceTypeForMM.TC68CN:
                    case EnumDeviceTypeForMM.TC68SCN:
                        g_ClsDorriLiaCOM.addCommandToBuffer(1888, new byte[] { }, 160, EnumReadWrite.Read, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1);
                        g_ClsDorriLiaCOM.addCommandToBuffer(2048, new byte[] { }, 256, EnumReadWrite.Read, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2);
                        g_ClsDorriLiaCOM.addCommandToBuffer(2304, new byte[] { }, 272, EnumReadWrite.Read, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3);
                        break;
                }
            }
            // Part four at 1616 is 144 bytes for these models and 80 bytes for the older group in
            // the else branch. A model in neither list skips it, apart from TC68SCN, handled just
            // below.
            if (devicetype == EnumDeviceTypeForMM.MVT800Zalrotro||
                devicetype == EnumDeviceTypeForMM.TC68SEN ||
                devicetype == EnumDeviceTypeForMM.T322 ||
                devicetype == EnumDeviceTypeForMM.T322A ||
                devicetype == EnumDeviceTypeForMM.T322X ||
                devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                g_ClsDorriLiaCOM.addCommandToBuffer(1616,
                    new byte[] { }, 144, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART4);
            }
            else
            {
                if (devicetype == EnumDeviceTypeForMM.MVT100 ||
                    devicetype == EnumDeviceTypeForMM.T1 ||
                    devicetype == EnumDeviceTypeForMM.T3 ||
                    g_devicetype == EnumDeviceTypeForMM.T3S ||
                    g_devicetype == EnumDeviceTypeForMM.T3B ||
                    g_devicetype == EnumDeviceTypeForMM.T333 ||
                    g_devicetype == EnumDeviceTypeForMM.T1A ||
                    g_devicetype == EnumDeviceTypeForMM.T1B ||
                    devicetype == EnumDeviceTypeForMM.T1RFID ||
                    devicetype == EnumDeviceTypeForMM.MVT600 ||
                    devicetype == EnumDeviceTypeForMM.MVT600A ||
                    devicetype == EnumDeviceTypeForMM.MVT600A1 ||
                    devicetype == 
                    EnumDeviceTypeForMM.MVT600A2)
                    g_ClsDorriLiaCOM.addCommandToBuffer(1616,
                        new byte[] { }, 80, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART4);
            }
            // TC68SCN reads the same 1616 offset, 144 bytes, but under the Unicode command type.
            if (devicetype == EnumDeviceTypeForMM.TC68SCN)
                g_ClsDorriLiaCOM.addCommandToBuffer(1616,
                    new byte[] { }, 144, EnumReadWrite.Read, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART4);
            // The MT90 models and P10 also get the GPRS package byte at 697 here and the three
            // bytes at 701 a few lines down.
            if (devicetype == EnumDeviceTypeForMM.MT90CH ||
                devicetype == EnumDeviceTypeForMM.MT90EN ||
                devicetype == EnumDeviceTypeForMM.MT90A_CH || devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                devicetype == EnumDeviceTypeForMM.MT90S_CH || devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90G
                || devicetype == EnumDeviceTypeForMM.P10
                )
            {
                g_ClsDorriLiaCOM.addCommandToBuffer(697,
                    new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_GPRS_PACKAGE);

            }
            if (devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                // The input trigger mode byte at 729 is read only for MVT800 Zalrotro.
                g_ClsDorriLiaCOM.addCommandToBuffer(729,
                    new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_INPUT_TRIGGER_MODEL);

            }
            if (devicetype == EnumDeviceTypeForMM.MT90CH ||
                devicetype == EnumDeviceTypeForMM.MT90EN ||
                devicetype == EnumDeviceTypeForMM.MT90A_CH || devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                devicetype == EnumDeviceTypeForMM.MT90S_CH || devicetype == EnumDeviceTypeForMM.MT90S_CH || g_devicetype == EnumDeviceTypeForMM.MT90G ||
                devicetype == EnumDeviceTypeForMM.P10
                )
                g_ClsDorriLiaCOM.addCommandToBuffer(701,
                    new byte[] { }, 3, EnumReadWrite.Read, EnumCommandType.READ_EXT_SETTINGS);
            //OBD
            if (devicetype == EnumDeviceTypeForMM.TC68EN || devicetype == EnumDeviceTypeForMM.TC68CN)
            {
                // The TC68 OBD blocks start at 4096: 32 bytes of VIN, then 16, 128 and 32 bytes
                // ending at 4303, followed by the two 100-byte settings parts and 320 bytes of SMS
                // text.
                g_ClsDorriLiaCOM.addCommandToBuffer(4096,
                    new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.READ_OBD_VIN);
                g_ClsDorriLiaCOM.addCommandToBuffer(4128,
                 new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.READ_OBD_GPRS_AUTH);
                g_ClsDorriLiaCOM.addCommandToBuffer(4144,
                    new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_OBD_SMS_AUTH);
                g_ClsDorriLiaCOM.addCommandToBuffer(4272, new byte[] { }, 32, EnumReadWrite.Read,
                    EnumCommandType.READ_OBD_BUZZER_AUTH);//Buzzer
                g_ClsDorriLiaCOM.addCommandToBuffer(4305,
                    new byte[] { }, 100, EnumReadWrite.Read, EnumCommandType.READ_OBD_SETTINGS_PART1);
                g_ClsDorriLiaCOM.addCommandToBuffer(4398,
                    new byte[] { }, 100, EnumReadWrite.Read, EnumCommandType.READ_OBD_SETTINGS_PART2);
                g_ClsDorriLiaCOM.addCommandToBuffer(4608,
                    new byte[] { }, 320, EnumReadWrite.Read, EnumCommandType.READ_OBD_SMS_STRING);
            }
            if (devicetype == EnumDeviceTypeForMM.TC68CN)
            {
                // Only the Chinese TC68 adds a second 320-byte SMS text block at 5088.
                g_ClsDorriLiaCOM.addCommandToBuffer(5088,
                    new byte[] { }, 320, EnumReadWrite.Read, EnumCommandType.READ_OBD_CN_SMS_STRING);
            }

            if (devicetype == EnumDeviceTypeForMM.T1TALRIVIO)
            {
                // TalriVio extras: two bytes at 699, 144 bytes at 2857 and three bytes at 724.
                g_ClsDorriLiaCOM.addCommandToBuffer(699,
                    new byte[] { }, 2, EnumReadWrite.Read, EnumCommandType.READ_YUENANT1_PULSE);
                g_ClsDorriLiaCOM.addCommandToBuffer(2857,
                    new byte[] { }, 144, EnumReadWrite.Read, EnumCommandType.READ_YUENANT1_STRING);
                //2012-10-29
                g_ClsDorriLiaCOM.addCommandToBuffer(724,
                    new byte[] { }, 3, EnumReadWrite.Read, EnumCommandType.READ_YUENUAT1_FI_REST_TIME);
            }
            //MVT800
            if (devicetype == EnumDeviceTypeForMM.MVT800Jalneria)
            {
                //MVT800  EEP
                g_ClsDorriLiaCOM.addCommandToBuffer(144,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_CALL_FOR_SMS);//00:设置被叫号码回复短信息开关
                // For MVT800 Jalneria each field is read on its own, mostly one to a few bytes at
                // scattered offsets, and the order of additions does not follow the offsets; 152
                // is queued before 150. None of the base blocks above is queued for this model.
                g_ClsDorriLiaCOM.addCommandToBuffer(145,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SMS_INFO_FORMAT);//00:短信息回复格式
                g_ClsDorriLiaCOM.addCommandToBuffer(146,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SYSTEM_REFUSE_ANSWER_RING);//00:ACC控制模式下拒答方式
                g_ClsDorriLiaCOM.addCommandToBuffer(147,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_POWER_ON_ALARM);//00上电报警方式
                g_ClsDorriLiaCOM.addCommandToBuffer(149,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_GPS_BLIND_ALARM);//00:GPS盲区报警开关
                g_ClsDorriLiaCOM.addCommandToBuffer(152,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_POWER_OFF_EXT);//主电源断电方式
                g_ClsDorriLiaCOM.addCommandToBuffer(150,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_LED_OFF_WORKING);//LED灯工作方式
                g_ClsDorriLiaCOM.addCommandToBuffer(186,
                                new byte[] { }, 8, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_AREA_CODE);//区位码
                g_ClsDorriLiaCOM.addCommandToBuffer(194,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_MONITOR_NO);//监听号码
                g_ClsDorriLiaCOM.addCommandToBuffer(242,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_OVER_SPEED);//超速告警
                g_ClsDorriLiaCOM.addCommandToBuffer(157,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_TRIGGER_MODE);
                g_ClsDorriLiaCOM.addCommandToBuffer(299,
                               new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SYS_SLEEP_GPS_MODE);
                g_ClsDorriLiaCOM.addCommandToBuffer(216,
                                new byte[] { }, 2, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPS_LOG_SECOND);
                g_ClsDorriLiaCOM.addCommandToBuffer(226,
                                new byte[] { }, 2, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_DIRECTION_REPORT);//转向角度
                g_ClsDorriLiaCOM.addCommandToBuffer(154,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SPEEDD_SOURCE_SELECT);
                g_ClsDorriLiaCOM.addCommandToBuffer(155,
                                new byte[] { }, 2, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SPEED_CHEKK_PULSE_UNIT);
                g_ClsDorriLiaCOM.addCommandToBuffer(266,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IDEL_ENTER_SLEEP_TIME);
                g_ClsDorriLiaCOM.addCommandToBuffer(270,
                                new byte[] { }, 4, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_ROUND_GEO_FENCE_LAT);
                g_ClsDorriLiaCOM.addCommandToBuffer(274,
                                new byte[] { }, 4, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_ROUND_GEO_FENCE_LON);
                g_ClsDorriLiaCOM.addCommandToBuffer(278,
                                new byte[] { }, 4, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_ROUND_GEO_FENCE_RADIUS);//圆形地理围栏半径单位M
                g_ClsDorriLiaCOM.addCommandToBuffer(282,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GEO_FENCE_FLAG);//00:地理围栏标志

                g_ClsDorriLiaCOM.addCommandToBuffer(83,
                                new byte[] { }, 7, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_TRACK_DEVICE_NO);//01 FF FF 01 23 45 67
                g_ClsDorriLiaCOM.addCommandToBuffer(16,
                                new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_LINK_EN);//GPRS链接方式切换邮件或服务器
                g_ClsDorriLiaCOM.addCommandToBuffer(122,
                                new byte[] { }, 3, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_LINK_MODE);//GPRS链接方式-TCP/短连接/TCP加密
                g_ClsDorriLiaCOM.addCommandToBuffer(90,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SERVER_IP1);//88W IP或域名
                g_ClsDorriLiaCOM.addCommandToBuffer(125,
                                new byte[] { }, 5, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_SERVER_PORT);//[2-88]端口号 [89-93]域名端口号
                g_ClsDorriLiaCOM.addCommandToBuffer(1280,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_APN);//GPRS_APN
                g_ClsDorriLiaCOM.addCommandToBuffer(1281,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_APN_NAME);//GPRS_APN_NAME
                g_ClsDorriLiaCOM.addCommandToBuffer(1282,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_APN_PSW);//GPRS_APN_PSW
                g_ClsDorriLiaCOM.addCommandToBuffer(17,
                                new byte[] { }, 2, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_GPRS_INTERVAL_ON_ENGINE);//上传时间间隔[0-1] 二点零回也就是做2和做3
                g_ClsDorriLiaCOM.addCommandToBuffer(237,
                                new byte[] { }, 4, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_DISTANCE_REPORT);//gprs gps距离上报设置
                g_ClsDorriLiaCOM.addCommandToBuffer(2,
                                new byte[] { }, 6, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_TRACKER_USER_PASSWORD);//使用密码
                g_ClsDorriLiaCOM.addCommandToBuffer(218,
                                new byte[] { }, 4, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SMS_TIMEZONE);//GMTOffset 时区
                g_ClsDorriLiaCOM.addCommandToBuffer(336,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SMS_TRACK_NO);//SMS Track
                g_ClsDorriLiaCOM.addCommandToBuffer(352,
                                new byte[] { }, 2, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_SMS_TRACK_INTERVAL_TIME);//Tracking Duration Time
                g_ClsDorriLiaCOM.addCommandToBuffer(368,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN1_SMS_NUMBER);//SOS号码
                g_ClsDorriLiaCOM.addCommandToBuffer(384,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN1_CALL_NUMBER);//SOS号码
                g_ClsDorriLiaCOM.addCommandToBuffer(400,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN2_SMS_NUMBER);
                g_ClsDorriLiaCOM.addCommandToBuffer(416,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN2_CALL_NUMBER);
                g_ClsDorriLiaCOM.addCommandToBuffer(432,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN3_SMS_NUMBER);
                g_ClsDorriLiaCOM.addCommandToBuffer(448,
                                new byte[] { }, 16, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN3_CALL_NUMBER);
                g_ClsDorriLiaCOM.addCommandToBuffer(544,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN1_ALARM_STRING);//报警字符串
                g_ClsDorriLiaCOM.addCommandToBuffer(576,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN2_ALARM_STRING);
                g_ClsDorriLiaCOM.addCommandToBuffer(608,
                                new byte[] { }, 32, EnumReadWrite.Read, EnumCommandType.EEP_LORLAVO_IN3_ALARM_STRING);
            }

        }
        /// <summary>
        /// Sends a read reply to the first visible form in this fixed order, ending with the common
        /// form; with none visible the reply is dropped. Being private, it is attached only by the
        /// common, Jalneria and TalriVio branches of ResetCOMEvent, so other forms get replies
        /// through it only while one of those was visible at wiring time.
        /// </summary>
        private static void ReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data)
        {
            if (g_frmMainMT90 != null ? g_frmMainMT90.Visible : false)
            {
                g_frmMainMT90.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainMT90A != null ? g_frmMainMT90A.Visible : false)
            {
                g_frmMainMT90A.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainMT90S != null ? g_frmMainMT90S.Visible : false)
            {
                g_frmMainMT90S.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainT1 != null ? g_frmMainT1.Visible : false)
            {
                g_frmMainT1.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainMVT800Zalrotro != null ? g_frmMainMVT800Zalrotro.Visible : false)
            {
                g_frmMainMVT800Zalrotro.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainT1TalriVio != null ? g_frmMainT1TalriVio.Visible : false)
            {
                g_frmMainT1TalriVio.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainOBD != null ? g_frmMainOBD.Visible : false)
            {
                g_frmMainOBD.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainMVT800Jalneria != null ? g_frmMainMVT800Jalneria.Visible : false)
            {
                g_frmMainMVT800Jalneria.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainTC68S != null ? g_frmMainTC68S.Visible : false)
            {
                g_frmMainTC68S.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainT311 != null ? g_frmMainT311.Visible : false)
            {
                g_frmMainT311.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmMainP66 != null ? g_frmMainP66.Visible : false)
            {
                g_frmMainP66.ReadDataResponsed(cmdtype, offset, data);
            }
            else if (g_frmCommon != null ? g_frmCommon.Visible : false)
            {
                g_frmCommon.ReadDataResponsed(cmdtype, offset, data);
            }
        }

        /// <summary>
        /// Copies len bytes starting at begin and reverses them, so {1,2,3,4} with begin 1 and len
        /// 2 gives {3,2}. Array.Copy throws if the range runs past the buffer.
        /// </summary>
        public static byte[] reverseBytes(byte[] buffer, int begin, int len)
        {
            byte[] destination = new byte[len];
            Array.Copy(buffer, begin, destination, 0, len);
            Array.Reverse(destination);
            return destination;
        }

        /// <summary>
        /// Linear search for the first occurrence of the byte. Returns -1 when it is absent,
        /// including on an empty buffer.
        /// </summary>
        public static int byteindex(byte[] buffer, byte b)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == b)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Decodes ASCII up to the first 0x00 or 0xFF, whichever comes first: 41 42 FF 00 gives
        /// "AB", and with neither byte the whole slice is decoded. Bytes above 0x7F come out as
        /// question marks. A range past the end of data gives an empty slice and so an empty
        /// string.
        /// </summary>
        public static string bytesToStringEndWith0(byte[] data, int start, int len)
        {
            byte[] temp = subBytes(data, start, len);
            int lindex1 = byteindex(temp, 0x00);
            int lindex2 = byteindex(temp, 0xFF);
            int lindex = -1;
            // Takes whichever terminator exists, or the earlier of the two when both exist.
            if (lindex1 == -1)
                lindex = lindex2;
            else if (lindex2 == -1)
                lindex = lindex1;
            else
                lindex = lindex1 <= lindex2 ? lindex1 : lindex2;
            if (lindex != -1)
            {
                return System.Text.Encoding.ASCII.GetString(temp, 0, lindex);
            }
            else
                return System.Text.Encoding.ASCII.GetString(temp);
        }

        /// <summary>
        /// Returns the index of the first 0x00 or 0x23 (#), whichever comes earlier, or totallen
        /// when neither is present. The bytes of "AB#C" give 2, and "ABC" with totallen 3 gives 3.
        /// </summary>
        public static int getBufferLastIndex(byte[] bufdata, int totallen)
        {
            int lindex1 = Program.byteindex(bufdata, 0x00);
            int lindex2 = Program.byteindex(bufdata, 0x23);
            int lindex = totallen;
            if (lindex1 >= 0 && lindex2 >= 0)
                lindex = Math.Min(lindex1, lindex2);
            else if (lindex1 >= 0 && lindex2 < 0)
                lindex = lindex1;
            else if (lindex1 < 0 && lindex2 >= 0)
                lindex = lindex2;
            return lindex;
        }

        /// <summary>
        /// Returns a copy of the range, or an empty array when from plus len exceeds the source
        /// length; for example, length 10 with from 8 and len 4 gives an empty array. Callers
        /// therefore see missing data as empty rather than as an exception.
        /// </summary>
        public static byte[] subBytes(byte[] source, int from, int len)
        {
            if (source.Length >= from + len)
            {
                byte[] result = new byte[len];
                Array.Copy(source, from, result, 0, len);
                return result;
            }
            else
                return new byte[0];
        }

        /// <summary>
        /// Cuts at NUL or #, so "AB#CD" gives "AB". An over-long range yields an empty slice, for
        /// which getBufferLastIndex returns 0, giving an empty string.
        /// </summary>
        public static string bytesToStringEndWith0AndSharp(byte[] data, int start, int len)
        {
            byte[] temp = subBytes(data, start, len);
            int lindex = getBufferLastIndex(temp, temp.Length);
            return System.Text.Encoding.ASCII.GetString(temp, 0, lindex);
        }

        public static string bytesToStringEndWith0AndSharpByUniCode(byte[] data, int start, int len)
        {
            byte[] temp = subBytes(data, start, len);
            // The end index is found per two-byte UTF-16 character, so only a NUL or '#'
            // character ends the text; "A" is 00 41 and gives "A".
            int lindex = temp.Length;
            for (int i = 0; i + 1 < temp.Length; i += 2)
            {
                if (temp[i] == 0x00 && (temp[i + 1] == 0x00 || temp[i + 1] == 0x23))
                {
                    lindex = i;
                    break;
                }
            }
            // Decodes bytes 0 to lindex-1 as big-endian UTF-16, so 00 41 00 42 00 00 gives "AB".
            return System.Text.Encoding.BigEndianUnicode.GetString(temp, 0, lindex);
        }

        /// <summary>
        /// Parses a 40-byte event record. Bytes 0 to 3 hold the PC-side options, bytes 4 to 35 a
        /// 32-byte big-endian UTF-16 header of up to 16 characters with trailing NULs trimmed, and
        /// bytes 36 to 39 the device-side options, laid out like bytes 0 to 3. Shorter input throws
        /// as soon as an index passes its end.
        /// </summary>
        public static EVENTCFG bytesToEventCFG(byte[] data)
        {
            EVENTPARA pcpara = new EVENTPARA(), deviceeventpara = new EVENTPARA();
            pcpara.EVENT_SMS = data[0];
            pcpara.EVENT_CALL = data[1];
            // Byte 2 packs three flags in bits 0 to 2: 0x05 sets GPRS and alarm BP and clears
            // camera. Higher bits are ignored.
            pcpara.EVENT_GPRS = Convert.ToBoolean(data[2] & 0x01);
            pcpara.EVENT_CAMERA = Convert.ToBoolean(data[2] & 0x02);
            pcpara.EVENT_ALARM_BP = Convert.ToBoolean(data[2] & 0x04);
            pcpara.EVENT_OUTPUT = data[3];
            EVENTCFG rec = new EVENTCFG();
            byte[] ss = subBytes(data,4,32);
            rec.SMS_HEADER = Encoding.BigEndianUnicode.GetString(ss, 0, ss.Length).TrimEnd(new char[] { '\0' });

            deviceeventpara.EVENT_SMS = data[36];
            deviceeventpara.EVENT_CALL = data[37];
            deviceeventpara.EVENT_GPRS = Convert.ToBoolean(data[38] & 0x01);
            deviceeventpara.EVENT_CAMERA = Convert.ToBoolean(data[38] & 0x02);
            deviceeventpara.EVENT_ALARM_BP = Convert.ToBoolean(data[38] & 0x04);
            deviceeventpara.EVENT_OUTPUT = data[39];

            rec.PC_OPTION_EVENT = pcpara;
            rec.ROM_OPTION_EVENT = deviceeventpara;
            return rec;

        }

        /// <summary>
        /// Builds only the 36-byte PC half: bytes 0 to 3 from PC_OPTION_EVENT and the header from
        /// byte 4 on. The device-side bytes 36 to 39 that bytesToEventCFG reads are not produced. A
        /// header needing more than 32 bytes, or a null header, makes this throw.
        /// </summary>
        public static byte[] EventCFGTobytes(EVENTCFG eventcfg)
        {
            byte[] rev = new byte[36];
            rev[0] = eventcfg.PC_OPTION_EVENT.EVENT_SMS;
            rev[1] = eventcfg.PC_OPTION_EVENT.EVENT_CALL;
            // GPRS, camera and alarm BP go to bits 0, 1 and 2, so true, false, true gives 1 + 0 +
            // 4 = 5, the inverse of the parse above.
            rev[2] = Convert.ToByte((Convert.ToByte(eventcfg.PC_OPTION_EVENT.EVENT_GPRS)) +
                    (Convert.ToByte(eventcfg.PC_OPTION_EVENT.EVENT_CAMERA) << 1) +
                    (Convert.ToByte(eventcfg.PC_OPTION_EVENT.EVENT_ALARM_BP) << 2)
                );
            rev[3] = eventcfg.PC_OPTION_EVENT.EVENT_OUTPUT;
            byte[] ss = Encoding.BigEndianUnicode.GetBytes(eventcfg.SMS_HEADER);
            Array.Copy(ss, 0, rev, 4, ss.Length);
            return rev;
        }

        /// <summary>
        /// Exact, case-sensitive match against three literal hosts, or any text containing the
        /// fixed substring. A null argument gets past the equality tests and then throws at
        /// IndexOf.
        /// </summary>
        public static bool isLORLAVOServer(string ipdomain)
        {
            if (ipdomain == "203.0.113.10" || ipdomain == "server.trackerone.example" ||
                ipdomain == "server.trackertwo.example" || ipdomain.IndexOf("fleetpartner") != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Splits a 32-byte block. Bytes 0 to 15 become a new object through bytesToGPRSAuth, which
        /// replaces whatever auth referred to, and bytes 16 to 31 then set the OBD flags on that
        /// same object. AuthToOBD32Bytes builds this layout.
        /// </summary>
        public static DataStructure.ClsAuthConfig bytesToOBDBuzzerAuth(ref DataStructure.ClsAuthConfig auth, byte[] bytes_32)
        {
            byte[] ss = new byte[16];
            Array.Copy(bytes_32, ss, 16);
            auth = bytesToGPRSAuth(ss);//2012-5-5 OBD确认
            byte[] ls = new byte[16];
            Array.Copy(bytes_32, 16, ls, 0, 16);
            bytesToOBDAuth(ref auth, ls);//OBD控制参数
            return auth;
        }

        /// <summary>
        /// Sets the OBD flags from bytes 0 to 2 in place and returns the same object. Bytes 0 and 1
        /// carry eight flags each and byte 2 carries three, so byte 2 = 0x05 sets Ignition_Off and
        /// Parking and clears Starting. Bytes 3 to 15 are ignored.
        /// </summary>
        public static DataStructure.ClsAuthConfig bytesToOBDAuth(ref DataStructure.ClsAuthConfig auth, byte[] bytes_16)
        {
            auth.Slow_Down_Acceleration_Alarm = Convert.ToBoolean(bytes_16[0] & 0x01);
            auth.Hard_Acceleration_Alarm = Convert.ToBoolean((bytes_16[0] & 0x02) >> 1);
            auth.Engine_Over_Max_RPM = Convert.ToBoolean((bytes_16[0] & 0x04) >> 2);
            auth.Engine_Over_Max_RPM_Back = Convert.ToBoolean((bytes_16[0] & 0x08) >> 3);
            auth.Parking_Not_Turn_Off_Alarm = Convert.ToBoolean((bytes_16[0] & 0x10) >> 4);
            auth.Parking_Not_Turn_Off_Alarm_Back = Convert.ToBoolean((bytes_16[0] & 0x20) >> 5);
            auth.Fatigue_Driving_Alarm = Convert.ToBoolean((bytes_16[0] & 0x40) >> 6);
            auth.Fatigue_Driving_Alarm_Back = Convert.ToBoolean((bytes_16[0] & 0x80) >> 7);

            auth.Coolant_Temperature_Alarm = Convert.ToBoolean((bytes_16[1] & 0x01));
            auth.Speeding_Alarm_Back = Convert.ToBoolean((bytes_16[1] & 0x02) >> 1);
            auth.Maintenance_Reminder = Convert.ToBoolean((bytes_16[1] & 0x04) >> 2);
            auth.Fault_Alarm = Convert.ToBoolean((bytes_16[1] & 0x08) >> 3);
            auth.Ready_State_Alarm = Convert.ToBoolean((bytes_16[1] & 0x10) >> 4);
            auth.Diagnostic_Alarm = Convert.ToBoolean((bytes_16[1] & 0x20) >> 5);
            auth.Low_Fuel_Alarm = Convert.ToBoolean((bytes_16[1] & 0x40) >> 6);
            auth.Ignition_On = Convert.ToBoolean((bytes_16[1] & 0x80) >> 7);

            auth.Ignition_Off = Convert.ToBoolean((bytes_16[2] & 0x01));
            auth.Starting = Convert.ToBoolean((bytes_16[2] & 0x02) >> 1);
            auth.Parking = Convert.ToBoolean((bytes_16[2] & 0x04) >> 2);
            return auth;
        }

        /// <summary>
        /// Unpacks the first eight bytes into a new permission object, with bit 0 first in each
        /// byte; byte 2 = 0x0C sets Speeding_Enable and Enter_Geo_Fence_Enable. Byte 5 uses only
        /// bits 6 and 7 and byte 6 skips bit 6. Bytes 8 to 15 are never read, so any array of at
        /// least eight bytes works.
        /// </summary>
        public static ClsAuthConfig bytesToGPRSAuth(byte[] bytes_16)
        {
            return new DataStructure.ClsAuthConfig()
            {
                SOS_Enable = Convert.ToBoolean((bytes_16[0] & 0x01)),
                In2_Enable = Convert.ToBoolean((bytes_16[0] & 0x02) >> 1),
                In3_Enable = Convert.ToBoolean((bytes_16[0] & 0x04) >> 2),
                In4_Enable = Convert.ToBoolean((bytes_16[0] & 0x08) >> 3),
                In5_Enable = Convert.ToBoolean((bytes_16[0] & 0x10) >> 4),

                In1_Inac_Enable = Convert.ToBoolean(bytes_16[1] & 0x01),
                In2_Inac_Enable = Convert.ToBoolean((bytes_16[1] & 0x02) >> 1),
                In3_Inac_Enable = Convert.ToBoolean((bytes_16[1] & 0x04) >> 2),
                In4_Inac_Enable = Convert.ToBoolean((bytes_16[1] & 0x08) >> 3),
                In5_Inac_Enable = Convert.ToBoolean((bytes_16[1] & 0x10) >> 4),

                Low_Battery_Enable = Convert.ToBoolean((bytes_16[2] & 0x01)),
                Low_External_Power_Enable = Convert.ToBoolean((bytes_16[2] & 0x02) >> 1),
                Speeding_Enable = Convert.ToBoolean((bytes_16[2] & 0x04) >> 2),
                Enter_Geo_Fence_Enable = Convert.ToBoolean((bytes_16[2] & 0x08) >> 3),
                Exit_Geo_Fence_Enable = Convert.ToBoolean((bytes_16[2] & 0x10) >> 4),
                External_Power_On_Enable = Convert.ToBoolean((bytes_16[2] & 0x20) >> 5),
                External_Power_Off_Enable = Convert.ToBoolean((bytes_16[2] & 0x40) >> 6),
                No_GPS_Signal_Enable = Convert.ToBoolean((bytes_16[2] & 0x80) >> 7),


                Get_GPS_Signal_Enable = Convert.ToBoolean((bytes_16[3] & 0x1)),
                Enter_Sleep_Enable = Convert.ToBoolean((bytes_16[3] & 0x2) >> 1),
                Exit_Sleep_Enable = Convert.ToBoolean((bytes_16[3] & 0x4) >> 2),
                GPS_Antenna_Cut_Enable = Convert.ToBoolean((bytes_16[3] & 0x8) >> 3),
                Device_Reboot_Enable = Convert.ToBoolean((bytes_16[3] & 0x10) >> 4),
                Impact_Enable = Convert.ToBoolean((bytes_16[3] & 0x20) >> 5),
                Heartbeat_Report_Enable = Convert.ToBoolean((bytes_16[3] & 0x40) >> 6),
                Heading_Change_Report_Enable = Convert.ToBoolean((bytes_16[3] & 0x80) >> 7),

                Distance_Interval_Report_Enable = Convert.ToBoolean((bytes_16[4] & 0x1)),
                Current_Location_Report_Enable = Convert.ToBoolean((bytes_16[4] & 0x2) >> 1),
                Time_Interval_Report_Enable = Convert.ToBoolean((bytes_16[4] & 0x4) >> 2),
                Tow_Alarm_Enable = Convert.ToBoolean((bytes_16[4] & 0x8) >> 3),
                RFID_Enable = Convert.ToBoolean((bytes_16[4] & 0x10) >> 4),
                FALL_DOWN_Enable = Convert.ToBoolean((bytes_16[4] & 0x20) >> 5),

                Fatigue_Driving_Alarm = Convert.ToBoolean((bytes_16[5] & 0x40) >> 6),
                TotalDrive10H = Convert.ToBoolean((bytes_16[5] & 0x80) >> 7),
                SpeedingOver30S = Convert.ToBoolean((bytes_16[6] & 0x1)),
                HighTemperature = Convert.ToBoolean((bytes_16[6] & 0x2) >> 1),
                LowTemperature = Convert.ToBoolean((bytes_16[6] & 0x4) >> 2),
                HighFuel = Convert.ToBoolean((bytes_16[6] & 0x8) >> 3),
                LowFuel = Convert.ToBoolean((bytes_16[6] & 0x10) >> 4),
                OilSteal = Convert.ToBoolean((bytes_16[6] & 0x20) >> 5),
                //bytes_16[6] & 0x40 empty
                Arm = Convert.ToBoolean((bytes_16[6] & 0x80) >> 7),
                Disarm = Convert.ToBoolean(bytes_16[7] & 0x1),
                Stealing = Convert.ToBoolean((bytes_16[7] & 0x2) >> 1),
            };

        }

        /// <summary>
        /// Packs the bit layout that bytesToGPRSAuth reads into 16 bytes and leaves bytes 8 to 15
        /// zero. Each flag becomes 0 or 1 and is shifted to its own bit, so no sum exceeds 255 and
        /// Convert.ToByte never overflows.
        /// </summary>
        public static byte[] AuthTo16Bytes(DataStructure.ClsAuthConfig auth)
        {
            byte[] bs = new byte[16];
            bs[0] = Convert.ToByte(Convert.ToByte(auth.SOS_Enable) +
                (Convert.ToByte(auth.In2_Enable) << 1) +
                (Convert.ToByte(auth.In3_Enable) << 2) +
                (Convert.ToByte(auth.In4_Enable) << 3) +
                (Convert.ToByte(auth.In5_Enable) << 4)
            );
            bs[1] = Convert.ToByte(
                Convert.ToByte(auth.In1_Inac_Enable) +
                (Convert.ToByte(auth.In2_Inac_Enable) << 1) +
                (Convert.ToByte(auth.In3_Inac_Enable) << 2) +
                (Convert.ToByte(auth.In4_Inac_Enable) << 3) +
                (Convert.ToByte(auth.In5_Inac_Enable) << 4)
            );
            bs[2] = Convert.ToByte(
                Convert.ToByte(auth.Low_Battery_Enable) +
                (Convert.ToByte(auth.Low_External_Power_Enable) << 1) +
                (Convert.ToByte(auth.Speeding_Enable) << 2) +
                (Convert.ToByte(auth.Enter_Geo_Fence_Enable) << 3) +
                (Convert.ToByte(auth.Exit_Geo_Fence_Enable) << 4) +
                (Convert.ToByte(auth.External_Power_On_Enable) << 5) +
                (Convert.ToByte(auth.External_Power_Off_Enable) << 6) +
                (Convert.ToByte(auth.No_GPS_Signal_Enable) << 7)
            );
            bs[3] = Convert.ToByte(
                Convert.ToByte(auth.Get_GPS_Signal_Enable) +
                (Convert.ToByte(auth.Enter_Sleep_Enable) << 1) +
                (Convert.ToByte(auth.Exit_Sleep_Enable) << 2) +
                (Convert.ToByte(auth.GPS_Antenna_Cut_Enable) << 3) +
                (Convert.ToByte(auth.Device_Reboot_Enable) << 4) +
                (Convert.ToByte(auth.Impact_Enable) << 5) +
                (Convert.ToByte(auth.Heartbeat_Report_Enable) << 6) +
                (Convert.ToByte(auth.Heading_Change_Report_Enable) << 7)
            );
            bs[4] = Convert.ToByte(
                Convert.ToByte(auth.Distance_Interval_Report_Enable) +
                (Convert.ToByte(auth.Current_Location_Report_Enable) << 1) +
                (Convert.ToByte(auth.Time_Interval_Report_Enable) << 2) +
                (Convert.ToByte(auth.Tow_Alarm_Enable) << 3) +
                (Convert.ToByte(auth.RFID_Enable) << 4) +
                (Convert.ToByte(auth.FALL_DOWN_Enable) << 5)
            );
            // Byte 5 uses only bits 6 and 7, so setting both gives 64 + 128 = 192.
            bs[5] = Convert.ToByte(
                (Convert.ToByte(auth.Fatigue_Driving_Alarm) << 6) + (Convert.ToByte(auth.TotalDrive10H) << 7)
            );
            // Bit 6 of byte 6 stays zero, matching the bit the parsers skip.
            bs[6] = Convert.ToByte(
                Convert.ToByte(auth.SpeedingOver30S) +
                (Convert.ToByte(auth.HighTemperature) << 1) +
                (Convert.ToByte(auth.LowTemperature) << 2) +
                (Convert.ToByte(auth.HighFuel) << 3) +
                (Convert.ToByte(auth.LowFuel) << 4) +
                (Convert.ToByte(auth.OilSteal) << 5) +
                (Convert.ToByte(auth.Arm) << 7)
            );
            bs[7] = Convert.ToByte(
                Convert.ToByte(auth.Disarm) +
                (Convert.ToByte(auth.Stealing) << 1)
            );
            return bs;
        }

        /// <summary>
        /// Bytes 0 to 7 follow the same layout as AuthTo16Bytes, with call settings added in bytes
        /// 8 and 9 and bytes 10 and 11 left zero. This is the inverse of bytesToSMSAuth.
        /// </summary>
        public static byte[] AuthTo12Bytes(DataStructure.ClsAuthConfig auth)
        {
            byte[] bs = new byte[12];
            bs[0] = Convert.ToByte(Convert.ToByte(auth.SOS_Enable) +
                (Convert.ToByte(auth.In2_Enable) << 1) +
                (Convert.ToByte(auth.In3_Enable) << 2) +
                (Convert.ToByte(auth.In4_Enable) << 3) +
                (Convert.ToByte(auth.In5_Enable) << 4)
            );
            bs[1] = Convert.ToByte(
                Convert.ToByte(auth.In1_Inac_Enable) +
                (Convert.ToByte(auth.In2_Inac_Enable) << 1) +
                (Convert.ToByte(auth.In3_Inac_Enable) << 2) +
                (Convert.ToByte(auth.In4_Inac_Enable) << 3) +
                (Convert.ToByte(auth.In5_Inac_Enable) << 4)
            );
            bs[2] = Convert.ToByte(
                Convert.ToByte(auth.Low_Battery_Enable) +
                (Convert.ToByte(auth.Low_External_Power_Enable) << 1) +
                (Convert.ToByte(auth.Speeding_Enable) << 2) +
                (Convert.ToByte(auth.Enter_Geo_Fence_Enable) << 3) +
                (Convert.ToByte(auth.Exit_Geo_Fence_Enable) << 4) +
                (Convert.ToByte(auth.External_Power_On_Enable) << 5) +
                (Convert.ToByte(auth.External_Power_Off_Enable) << 6) +
                (Convert.ToByte(auth.No_GPS_Signal_Enable) << 7)
            );
            bs[3] = Convert.ToByte(
                Convert.ToByte(auth.Get_GPS_Signal_Enable) +
                (Convert.ToByte(auth.Enter_Sleep_Enable) << 1) +
                (Convert.ToByte(auth.Exit_Sleep_Enable) << 2) +
                (Convert.ToByte(auth.GPS_Antenna_Cut_Enable) << 3) +
                (Convert.ToByte(auth.Device_Reboot_Enable) << 4) +
                (Convert.ToByte(auth.Impact_Enable) << 5) +
                (Convert.ToByte(auth.Heartbeat_Report_Enable) << 6) +
                (Convert.ToByte(auth.Heading_Change_Report_Enable) << 7)
            );
            bs[4] = Convert.ToByte(
                Convert.ToByte(auth.Distance_Interval_Report_Enable) +
                (Convert.ToByte(auth.Current_Location_Report_Enable) << 1) +
                (Convert.ToByte(auth.Time_Interval_Report_Enable) << 2) +
                (Convert.ToByte(auth.Tow_Alarm_Enable) << 3) +
                (Convert.ToByte(auth.RFID_Enable) << 4) +
                (Convert.ToByte(auth.FALL_DOWN_Enable) << 5)
            );
            bs[5] = Convert.ToByte(
                (Convert.ToByte(auth.Fatigue_Driving_Alarm) << 6) + (Convert.ToByte(auth.TotalDrive10H) << 7)
            );
            bs[6] = Convert.ToByte(
                Convert.ToByte(auth.SpeedingOver30S) +
                (Convert.ToByte(auth.HighTemperature) << 1) +
                (Convert.ToByte(auth.LowTemperature) << 2) +
                (Convert.ToByte(auth.HighFuel) << 3) +
                (Convert.ToByte(auth.LowFuel) << 4) +
                (Convert.ToByte(auth.OilSteal) << 5) +
                (Convert.ToByte(auth.Arm) << 7)
            );
            bs[7] = Convert.ToByte(
                Convert.ToByte(Convert.ToByte(auth.Disarm)) +
                Convert.ToByte(Convert.ToByte(auth.Stealing) << 1)
            );
            // Byte 8 holds the five input call flags in bits 0 to 4 and three incoming-call
            // options in bits 5 to 7, so In1 plus auto-answer gives 1 + 128 = 129.
            bs[8] = Convert.ToByte(
                Convert.ToByte(auth.In1_Call_Enable) +
                (Convert.ToByte(auth.In2_Call_Enable) << 1) +
                (Convert.ToByte(auth.In3_Call_Enable) << 2) +
                (Convert.ToByte(auth.In4_Call_Enable) << 3) +
                (Convert.ToByte(auth.In5_Call_Enable) << 4) +
                (Convert.ToByte(auth.Reject_Incoming_Call_Enable) << 5) +
                (Convert.ToByte(auth.Report_Location_after_Calling_in_Enable) << 6) +
                (Convert.ToByte(auth.Auto_Answer_Incoming_Call_Enable) << 7)
            );
            // Byte 9 uses only bit 0 for listen-in and bit 1 for activating GPRS by call, so both
            // set gives 3.
            bs[9] = Convert.ToByte(
                Convert.ToByte(auth.Listen_in_Enable) +
                (Convert.ToByte(auth.Call_to_Activate_GPRS) << 1)
            );
            return bs;
        }

        /// <summary>
        /// Packs the OBD flags into bytes 0 to 2 of a 16-byte array, the inverse of bytesToOBDAuth.
        /// Fatigue_Driving_Alarm sits at bit 6 of byte 0 here and at bit 6 of byte 5 in
        /// AuthTo16Bytes, so the one property is written into both halves of AuthToOBD32Bytes.
        /// </summary>
        public static byte[] AuthToOBDSMS(DataStructure.ClsAuthConfig auth)
        {
            byte[] bs = new byte[16];
            bs[0] = Convert.ToByte(Convert.ToByte(auth.Slow_Down_Acceleration_Alarm) +
                (Convert.ToByte(auth.Hard_Acceleration_Alarm) << 1) +
                (Convert.ToByte(auth.Engine_Over_Max_RPM) << 2) +
                (Convert.ToByte(auth.Engine_Over_Max_RPM_Back) << 3) +
                (Convert.ToByte(auth.Parking_Not_Turn_Off_Alarm) << 4) +
                (Convert.ToByte(auth.Parking_Not_Turn_Off_Alarm_Back) << 5) +
                (Convert.ToByte(auth.Fatigue_Driving_Alarm) << 6) +
                (Convert.ToByte(auth.Fatigue_Driving_Alarm_Back) << 7));
            bs[1] = Convert.ToByte(Convert.ToByte(auth.Coolant_Temperature_Alarm) +
                (Convert.ToByte(auth.Speeding_Alarm_Back) << 1) +
                (Convert.ToByte(auth.Maintenance_Reminder) << 2) +
                (Convert.ToByte(auth.Fault_Alarm) << 3) +
                (Convert.ToByte(auth.Ready_State_Alarm) << 4) +
                (Convert.ToByte(auth.Diagnostic_Alarm) << 5) +
                (Convert.ToByte(auth.Low_Fuel_Alarm) << 6) +
                (Convert.ToByte(auth.Ignition_On) << 7));
            bs[2] = Convert.ToByte(Convert.ToByte(auth.Ignition_Off) +
                (Convert.ToByte(auth.Starting) << 1) +
                (Convert.ToByte(auth.Parking) << 2));
            return bs;
        }

        /// <summary>
        /// Bytes 0 to 15 come from AuthTo16Bytes and bytes 16 to 31 from AuthToOBDSMS, the same
        /// split that bytesToOBDBuzzerAuth takes apart again.
        /// </summary>
        public static byte[] AuthToOBD32Bytes(DataStructure.ClsAuthConfig auth)
        {
            byte[] bs = new byte[32];
            byte[] s1 = AuthTo16Bytes(auth);
            byte[] s2 = AuthToOBDSMS(auth);
            Array.Copy(s1, bs, 16);
            Array.Copy(s2, 0, bs, 16, 16);
            return bs;
        }

        /// <summary>
        /// Reads ten of the twelve bytes: 0 to 7 as in bytesToGPRSAuth, plus the call settings in
        /// bytes 8 and 9. Bytes 10 and 11 are ignored, and a shorter array throws at the first
        /// missing index.
        /// </summary>
        public static ClsAuthConfig bytesToSMSAuth(byte[] bytes_12)
        {
            return new ClsAuthConfig()
            {
                SOS_Enable = Convert.ToBoolean((bytes_12[0] & 0x01)),
                In2_Enable = Convert.ToBoolean((bytes_12[0] & 0x02) >> 1),
                In3_Enable = Convert.ToBoolean((bytes_12[0] & 0x04) >> 2),
                In4_Enable = Convert.ToBoolean((bytes_12[0] & 0x08) >> 3),
                In5_Enable = Convert.ToBoolean((bytes_12[0] & 0x10) >> 4),

                In1_Inac_Enable = Convert.ToBoolean(bytes_12[1] & 0x01),
                In2_Inac_Enable = Convert.ToBoolean((bytes_12[1] & 0x02) >> 1),
                In3_Inac_Enable = Convert.ToBoolean((bytes_12[1] & 0x04) >> 2),
                In4_Inac_Enable = Convert.ToBoolean((bytes_12[1] & 0x08) >> 3),
                In5_Inac_Enable = Convert.ToBoolean((bytes_12[1] & 0x10) >> 4),

                Low_Battery_Enable = Convert.ToBoolean((bytes_12[2] & 0x01)),
                Low_External_Power_Enable = Convert.ToBoolean((bytes_12[2] & 0x02) >> 1),
                Speeding_Enable = Convert.ToBoolean((bytes_12[2] & 0x04) >> 2),
                Enter_Geo_Fence_Enable = Convert.ToBoolean((bytes_12[2] & 0x08) >> 3),
                Exit_Geo_Fence_Enable = Convert.ToBoolean((bytes_12[2] & 0x10) >> 4),
                External_Power_On_Enable = Convert.ToBoolean((bytes_12[2] & 0x20) >> 5),
                External_Power_Off_Enable = Convert.ToBoolean((bytes_12[2] & 0x40) >> 6),
                No_GPS_Signal_Enable = Convert.ToBoolean((bytes_12[2] & 0x80) >> 7),


                Get_GPS_Signal_Enable = Convert.ToBoolean((bytes_12[3] & 0x1)),
                Enter_Sleep_Enable = Convert.ToBoolean((bytes_12[3] & 0x2) >> 1),
                Exit_Sleep_Enable = Convert.ToBoolean((bytes_12[3] & 0x4) >> 2),
                GPS_Antenna_Cut_Enable = Convert.ToBoolean((bytes_12[3] & 0x8) >> 3),
                Device_Reboot_Enable = Convert.ToBoolean((bytes_12[3] & 0x10) >> 4),
                Impact_Enable = Convert.ToBoolean((bytes_12[3] & 0x20) >> 5),
                Heartbeat_Report_Enable = Convert.ToBoolean((bytes_12[3] & 0x40) >> 6),
                Heading_Change_Report_Enable = Convert.ToBoolean((bytes_12[3] & 0x80) >> 7),

                Distance_Interval_Report_Enable = Convert.ToBoolean((bytes_12[4] & 0x1)),
                Current_Location_Report_Enable = Convert.ToBoolean((bytes_12[4] & 0x2) >> 1),
                Time_Interval_Report_Enable = Convert.ToBoolean((bytes_12[4] & 0x4) >> 2),
                Tow_Alarm_Enable = Convert.ToBoolean((bytes_12[4] & 0x8) >> 3),
                RFID_Enable = Convert.ToBoolean((bytes_12[4] & 0x10) >> 4),
                FALL_DOWN_Enable = Convert.ToBoolean((bytes_12[4] & 0x20) >> 5),
                Fatigue_Driving_Alarm = Convert.ToBoolean((bytes_12[5] & 0x40) >> 6),
                TotalDrive10H = Convert.ToBoolean((bytes_12[5] & 0x80) >> 7),

                SpeedingOver30S = Convert.ToBoolean((bytes_12[6] & 0x1)),
                HighTemperature = Convert.ToBoolean((bytes_12[6] & 0x2) >> 1),
                LowTemperature = Convert.ToBoolean((bytes_12[6] & 0x4) >> 2),
                HighFuel = Convert.ToBoolean((bytes_12[6] & 0x8) >> 3),
                LowFuel = Convert.ToBoolean((bytes_12[6] & 0x10) >> 4),
                OilSteal = Convert.ToBoolean((bytes_12[6] & 0x20) >> 5),

                Arm = Convert.ToBoolean((bytes_12[6] & 0x80) >> 7),
                Disarm = Convert.ToBoolean(bytes_12[7] & 0x1),
                Stealing = Convert.ToBoolean((bytes_12[7] & 0x2) >> 1),

                //206,207
                In1_Call_Enable = Convert.ToBoolean(bytes_12[8] & 0x1),
                In2_Call_Enable = Convert.ToBoolean((bytes_12[8] & 0x2) >> 1),
                In3_Call_Enable = Convert.ToBoolean((bytes_12[8] & 0x4) >> 2),
                In4_Call_Enable = Convert.ToBoolean((bytes_12[8] & 0x8) >> 3),
                In5_Call_Enable = Convert.ToBoolean((bytes_12[8] & 0x10) >> 4),
                Reject_Incoming_Call_Enable = Convert.ToBoolean((bytes_12[8] & 0x20) >> 5),
                Report_Location_after_Calling_in_Enable = Convert.ToBoolean((bytes_12[8] & 0x40) >> 6),
                Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean((bytes_12[8] & 0x80) >> 7),
                Listen_in_Enable = Convert.ToBoolean(bytes_12[9] & 0x1),
                Call_to_Activate_GPRS = Convert.ToBoolean((bytes_12[9] & 0x2) >> 1)
            };

        }

        public static void ChangeComCheck(bool checknow)
        {
            if (g_ClsDorriLiaCOM != null)
            {
            }
        }

        /// <summary>
        /// Maps the major and minor numbers of Environment.OSVersion to a name, so 6.1 gives
        /// Windows7. Any pair not listed, such as 10.0, returns the Chinese word for unknown.
        /// </summary>
        public static string GetOSType()
        {
            Version osvs = Environment.OSVersion.Version;
            string sResult = "";
            if (osvs.Major == 5 && osvs.Minor == 0)
            { sResult = "Windows 2000"; }
            else if (osvs.Major == 5 && osvs.Minor == 1)
            { sResult = "Windows XP"; }
            else if (osvs.Major == 5 && osvs.Minor == 2)
            { sResult = "Windows 2003"; }
            else if (osvs.Major == 6 && osvs.Minor == 0)
            { sResult = "Windows Vista"; }
            else if (osvs.Major == 6 && osvs.Minor == 1)
            { sResult = "Windows7"; }
            else
            { sResult = "未知"; }
            return sResult;
        }
        //http
        public static void StartMyHttpServer()
        {
            // The listener loop blocks for as long as it runs, so it gets its own thread, with
            // en-US formatting.
            Thread TaskHttpServer = new Thread(new ThreadStart(HttpServerListening));
            TaskHttpServer.CurrentCulture = new CultureInfo("en-US");
            TaskHttpServer.Start();
        }

        public static void StopMyHttpServer()
        {
            // Stopping the listener makes the AcceptSocket call blocked in HttpServerListening
            // throw. That ends the loop through its catch, which shows the exception message.
            g_HttpServerTcpListener.Stop();
        }

        /// <summary>
        /// Accepts connections only on the loopback address at g_intHttpPort, and hands each client
        /// to its own thread running ClsClient.ReceiveData. Unlike the else-if chains elsewhere,
        /// every visible form in this list gets the geofence callback, so two visible forms both
        /// receive it.
        /// </summary>
        public static void HttpServerListening()
        {
            try
            {
                g_HttpServerTcpListener = new TcpListener(IPAddress.Loopback, g_intHttpPort);
                g_HttpServerTcpListener.Start();
                while (true)
                {
                    Socket s = g_HttpServerTcpListener.AcceptSocket();
                    Galvovo.WebServer.ClsClient aclient = new Galvovo.WebServer.ClsClient(s);
                    // Handlers are chosen at the moment a connection is accepted. A form made
                    // visible later gets no callbacks from clients that were already accepted.
                    if (g_frmMainMT90 != null ? g_frmMainMT90.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainMT90.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainMT90A != null ? g_frmMainMT90A.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainMT90A.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainMT90S != null ? g_frmMainMT90S.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainMT90S.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainOBD != null ? g_frmMainOBD.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainOBD.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainT1 != null ? g_frmMainT1.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainT1.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainT1TalriVio != null ? g_frmMainT1TalriVio.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainT1TalriVio.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainMVT800Zalrotro != null ? g_frmMainMVT800Zalrotro.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainMVT800Zalrotro.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainMVT800Jalneria != null ? g_frmMainMVT800Jalneria.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainMVT800Jalneria.setGeoFenceCallbackValue);
                    }
                    if (g_frmMainTC68S != null ? g_frmMainTC68S.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmMainTC68S.setGeoFenceCallbackValue);
                    }
                    if (g_frmCommon != null ? g_frmCommon.Visible : false)
                    {
                        aclient.EvnCircleGeoFence += new Galvovo.WebServer.DeleCirclGeoFence(g_frmCommon.setGeoFenceCallbackValue);
                    }
                    // Each client runs on its own thread, so the loop returns straight to
                    // AcceptSocket and several requests can be served at once.
                    Thread TaskReadMessage = new Thread(new ThreadStart(aclient.ReceiveData));
                    TaskReadMessage.CurrentCulture = new CultureInfo("en-US");
                    TaskReadMessage.Start();
                }
            }
            catch (Exception e)
            {
                // Any failure, including a bind error when the port is taken, ends the listener.
                // The message goes through the rate-limited box from this worker thread.
                Program.MessageBoxShow(e.Message);
            }
        }

        /// <summary>
        /// Shows a box unless one is already open or the previous one opened within the last three
        /// seconds. A skipped call returns DialogResult.OK at once, so a box opened at time t
        /// suppresses calls until just after t + 3 s.
        /// </summary>
        public static DialogResult MessageBoxShow(String text)
        {
            if (!g_bolHasModalForm)
            {
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    // The flag is raised around the blocking Show, so calls made while the box is
                    // up, from timers or other threads, are dropped rather than stacked.
                    DialogResult rev = System.Windows.Forms.MessageBox.Show(text);
                    Program.g_bolHasModalForm = false;
                    return rev;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }

        public static DialogResult MessageBoxShow(String text, String caption)
        {
            if (!g_bolHasModalForm)
            {
                // Same suppression rules as the one-argument overload. The time is recorded before
                // the box opens, so the three seconds count from its opening, not its closing.
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    // The caption gets a leading space, here and in every later overload.
                    DialogResult rev = System.Windows.Forms.MessageBox.Show(text, " " + caption);
                    Program.g_bolHasModalForm = false;
                    return rev;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }
        public static DialogResult MessageBoxShow(String text, String caption, MessageBoxButtons buttons)
        {
            if (!g_bolHasModalForm)
            {
                // The buttons are passed through unchanged, but a suppressed call still returns
                // OK, even for a Yes/No or Retry/Cancel choice.
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    DialogResult rev = System.Windows.Forms.MessageBox.Show(text, " " + caption, buttons);
                    Program.g_bolHasModalForm = false;
                    return rev;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }
        public static DialogResult MessageBoxShow(String text, String caption, MessageBoxButtons buttons,
            MessageBoxIcon icon)
        {
            if (!g_bolHasModalForm)
            {
                // Same checks, with the icon passed through to MessageBox.Show.
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    DialogResult rev = System.Windows.Forms.MessageBox.Show(text, " " + caption, buttons, icon);
                    Program.g_bolHasModalForm = false;
                    return rev;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }

        /// <summary>
        /// A Yes/No box forced above all windows: a hidden TopMost form supplies the owner handle
        /// for the Win32 MessageBox, and the result is cast to DialogResult. When suppressed it
        /// returns DialogResult.OK, which is neither Yes nor No, so a caller testing for Yes treats
        /// it as a refusal.
        /// </summary>
        public static DialogResult MessageBoxShowTopMostYesNo(String text,String caption)
        {
            if (!g_bolHasModalForm)
            {
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    DialogResult dr = DialogResult.No;
                    Form f = new Form();
                    f.TopMost = true;      //设置窗体始终位于最上面
                    // Reading Handle creates the window handle without showing the form, which
                    // gives the Win32 call an owner that stays invisible.
                    int hWind = f.Handle.ToInt32();//获取窗体的句柄
                    dr = (DialogResult)MessageBox(hWind, text, caption, Program.MB_TOPMOST | Program.MB_YESNO | Program.MB_ICONQUESTION);
                    f.Close();
                    Program.g_bolHasModalForm = false;
                    return dr;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }

        public static DialogResult MessageBoxShow(String text, String caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (!g_bolHasModalForm)
            {
                // Same checks, with the default button passed through, so a suppressed call never
                // reflects that default and still returns OK.
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    DialogResult rev = System.Windows.Forms.MessageBox.Show(text, " " + caption, buttons, icon, defaultButton);
                    Program.g_bolHasModalForm = false;
                    return rev;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }

        public static DialogResult MessageBoxShow(String text, String caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            if (!g_bolHasModalForm)
            {
                // Same checks, with the MessageBoxOptions also passed through unchanged.
                if (DateTime.Now > g_DateLastMessageTime.AddSeconds(3))
                {
                    g_DateLastMessageTime = DateTime.Now;
                    Program.g_bolHasModalForm = true;
                    DialogResult rev = System.Windows.Forms.MessageBox.Show(text, " " + caption, buttons, icon, defaultButton, options);
                    Program.g_bolHasModalForm = false;
                    return rev;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }

        }
    }
}
