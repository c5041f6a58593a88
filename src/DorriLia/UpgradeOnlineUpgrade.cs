/*
 * Checks a web service for a newer version of the updater executable in the startup folder. When
 * one exists, it stops any running copies, downloads each listed file into a temp folder and
 * copies it into place. StartUpgrade sets m_oldversion, which GetUpdateFile sends to the service.
 * The service fills parallel arrays (URIs, names, relative paths and more) that BeginDownLoad
 * walks by the same index. Download adds bytes to a shared running counter, and the temp folder is
 * deleted only when every copy succeeds.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;  


namespace DorriLia
{
    class UpgradeOnlineUpgrade 
    {
        /// <summary>
        /// The arrays from here through m_FilePath are filled together by the service call and read
        /// by matching index, so entry i of each describes the same file.
        /// </summary>
        private string[] m_FileName;//文件命
        /// <summary>
        /// Holds the name each file actually got in the temp folder, which differs from m_FileName
        /// when that name was already taken there.
        /// </summary>
        private string[] m_FileNameExp;//导出命名
        private string[] m_Uri;//下载地址
        private Boolean[] m_NeedRegist;//是否注册
        private Boolean[] m_NeedRun;//是否执行
        private string[] m_RunParam;//执行参数
        private string[] m_fromVersion;
        private string[] m_FilePath;//文件相对路径
        /// <summary>
        /// Overwritten by the total the service reports; downloadsize grows across all files of one
        /// run.
        /// </summary>
        private long totalsize = 9000000;
        private long downloadsize = 0;
        /// <summary>
        /// Used when the updater executable is absent, so any parsable version above zero counts as
        /// newer.
        /// </summary>
        private string m_oldversion = "0.0.00.00";
        /// <summary>
        /// Downloading runs only after the service reports that an update is available.
        /// </summary>
        public void BeginUpgrade()
        {

            if (GetUpdateFile())
            {
                BeginDownLoad();
            }
        }


        private bool GetUpdateFile()
        {
            try
            {
                TalbeNiaService.Service1 ws = new TalbeNiaService.Service1();
                // The service decides from the current version whether to update and returns every
                // file list through out parameters.
                bool bCanUpdate = ws.GetDownloadUpgradeFileInfo(m_oldversion, out m_Uri, out m_FileName,out m_FilePath, out m_NeedRegist, out m_NeedRun, out m_RunParam,out m_fromVersion,out totalsize);
                if (bCanUpdate)
                {
                    // Every download lands in this temp folder before anything is copied into
                    // place.
                    if (!Directory.Exists(Application.StartupPath + "\\temp"))
                        Directory.CreateDirectory(Application.StartupPath + "\\temp");                
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any failure, including an unreachable service, simply means no upgrade.
                Debug.WriteLine(ex.Message);
                return false;
            }

        }

        private void BeginDownLoad()
        {
            //开始下载
            try
            {
                // Each export name starts as the plain name and is replaced by Download when the
                // name collides.
                m_FileNameExp = new string[m_Uri.Length];
                for (int i = 0; i < m_Uri.Length; i++)
                {
                    m_FileNameExp[i] = m_FileName[i];
                    Download(m_Uri[i], m_FileName[i],out m_FileNameExp[i]);

                }
            }
            catch
            {
                // One failed download ends the run before any file is copied, and the temp folder
                // stays.
                return;
            }
            //保存文件
            bool copyFailed = false;
            for (int i = 0; i < m_Uri.Length; i++)
            {
                string savaPath = Application.StartupPath + m_FilePath[i];
                // Drops the last character, the trailing separator m_FilePath is expected to
                // carry; for example "\bin\" yields the folder "...\bin".
                savaPath = savaPath.Substring(0, savaPath.Length - 1);
                if (!Directory.Exists(savaPath))
                    Directory.CreateDirectory(savaPath);
                try
                {
                    // Overwrites any existing target; the source uses the temp name, while the
                    // target keeps the service's name.
                    File.Copy(Application.StartupPath + "\\temp\\" + m_FileNameExp[i], Application.StartupPath + m_FilePath[i] + m_FileName[i], true);
                }
                catch(Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                    copyFailed = true;
                }

               
            }
            // When any copy failed, the temp files are kept.
            if (!copyFailed)
                Directory.Delete(Application.StartupPath + "\\temp", true);
        }
        private static int CompareVersion(string a, string b)
        {
            try
            {
                return new Version(a).CompareTo(new Version(b));
            }
            catch
            {
                // Falls back to plain string comparison when either value does not parse as a
                // version.
                return a.CompareTo(b);
            }
        }
        /// <summary>
        /// Appends "_2" before the extension until the name is free in temp; "a.dll" becomes
        /// "a_2.dll", then "a_2_2.dll" if that also exists.
        /// </summary>
        private string getUseableName(string FileName)
        {
            if(File.Exists(Application.StartupPath+"\\temp\\"+FileName))
            {
                string tmpFileName = Path.GetFileNameWithoutExtension(FileName);
                string ext = Path.GetExtension(FileName);
                FileName = tmpFileName + "_2"+ext;
                if(File.Exists(Application.StartupPath+"\\temp\\"+FileName))
                {
                    return getUseableName(FileName);
                }
                else
                    return FileName;

            }
            else
                return FileName;
        }
        private void Download(string Uri, string FileName,out string FileNameExp)
        {
            long oldSize = 0;

            FileNameExp = FileName;
            try
            {               
                if (File.Exists(Application.StartupPath + "\\temp\\" + FileName))
                {
                    FileName = getUseableName(FileName);
                    FileNameExp = FileName;
                }
                Stream outputStream = new FileStream(Application.StartupPath + "\\temp\\" + FileName, FileMode.Create);
                //创建httpwebrequest对象
                HttpWebRequest httpreq = (HttpWebRequest)WebRequest.Create("http://" + Uri);
                HttpWebResponse httpres = (HttpWebResponse)httpreq.GetResponse();

                long totalSize = httpres.ContentLength;
                Stream inputStream = httpres.GetResponseStream();
                long saveByteCount = 0;
                oldSize = downloadsize;
                
                int byteSize = 1024;
                // The initial 1024 only enters the loop; Read returning 0 marks the end of the
                // response.
                while (byteSize > 0)
                {
                    byte[] downBuffer = new byte[1024];
                    byteSize = inputStream.Read(downBuffer, 0, 1024);
                    outputStream.Write(downBuffer, 0, byteSize);
                    saveByteCount += byteSize;
                    // A running total over all files of this run, not reset per file.
                    downloadsize += byteSize;
                }
                outputStream.Close();
               
                httpres.Close();

            }
            catch(IOException ex)
            {
                Debug.WriteLine(ex.Message);
                // Rethrowing lets BeginDownLoad stop the whole run.
                throw;
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
                throw;
            }
        }
        #region 添加自动更新软件代码
        /// <summary>
        /// 更新OnlineUpgrade
        /// </summary>
        public void StartUpgrade()
        {
            try
            {
                DorriLia.TalbeNiaService.Service1 ws = new DorriLia.TalbeNiaService.Service1();
                String newVersion = ws.GetLastUpgradeSoftwareVersion();
                
                // The installed version comes from the executable's file version resource.
                if (System.IO.File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                {
                    System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                    m_oldversion = myFileVersionInfo.FileVersion;
                }
                if (CompareVersion(newVersion, m_oldversion) > 0)
                {
                    //先关闭OnlineUpgrade
                    string nameOfProcess = "MMOnlineUpgrade";
                    System.Diagnostics.Process[] myProcesses = System.Diagnostics.Process.GetProcessesByName(nameOfProcess);
                    System.Diagnostics.Process[] myProcessesVs2005 = System.Diagnostics.Process.GetProcessesByName(nameOfProcess + ".vshost");
                    // Running copies, including a ".vshost" debug-hosted one, are killed first so
                    // their files can be overwritten; both branches then upgrade.
                    if (myProcesses.Length > 0 || myProcessesVs2005.Length > 0)
                    {
                        for (int i = 0; i < myProcesses.Length; i++)
                            myProcesses[i].Kill();
                        for (int i = 0; i < myProcessesVs2005.Length; i++)
                            myProcessesVs2005[i].Kill();
                        BeginUpgrade();
                    }
                    else
                    {
                        BeginUpgrade();
                    }

                }

            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Because the field is static, Option.xml is loaded once, when the class is first used.
        /// </summary>
        private static System.Configuration.MyConfig.ClsConfig g_Config = new System.Configuration.MyConfig.ClsConfig(Application.StartupPath + "\\Option.xml");
        #endregion
    }
}
