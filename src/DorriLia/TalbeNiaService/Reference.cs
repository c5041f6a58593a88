namespace DorriLia.TalbeNiaService
{
    using System.Diagnostics;
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Threading;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol {
        
        private SendOrPostCallback GetTimeOperationCompleted;
        
        private SendOrPostCallback GetMainApplicationNameOperationCompleted;
        
        private SendOrPostCallback GetLastSoftwareVersionOperationCompleted;
        
        private SendOrPostCallback GetDownloadFileInfoOperationCompleted;
        
        private SendOrPostCallback GetDatabaseUpgradeStringOperationCompleted;
        
        private SendOrPostCallback GetDownloadUpgradeFileInfoOperationCompleted;
        
        private SendOrPostCallback GetLastUpgradeSoftwareVersionOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
                
        public Service1() {
            this.Url = global::DorriLia.Properties.Settings.Default.DorriLia_TalbeNia_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetTimeCompletedEventHandler GetTimeCompleted;

        public event GetMainApplicationNameCompletedEventHandler GetMainApplicationNameCompleted;

        public event GetLastSoftwareVersionCompletedEventHandler GetLastSoftwareVersionCompleted;

        public event GetDownloadFileInfoCompletedEventHandler GetDownloadFileInfoCompleted;

        public event GetDatabaseUpgradeStringCompletedEventHandler GetDatabaseUpgradeStringCompleted;

        public event GetDownloadUpgradeFileInfoCompletedEventHandler GetDownloadUpgradeFileInfoCompleted;

        public event GetLastUpgradeSoftwareVersionCompletedEventHandler GetLastUpgradeSoftwareVersionCompleted;

        [SoapDocumentMethodAttribute("http://tempuri.org/GetTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.DateTime GetTime() {
            object[] results = this.Invoke("GetTime", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void GetTimeAsync() {
            this.GetTimeAsync(null);
        }
        
        public void GetTimeAsync(object userState) {
            if ((this.GetTimeOperationCompleted == null)) {
                this.GetTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTimeOperationCompleted);
            }
            this.InvokeAsync("GetTime", new object[0], this.GetTimeOperationCompleted, userState);
        }
        
        private void OnGetTimeOperationCompleted(object arg) {
            if ((this.GetTimeCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTimeCompleted(this, new GetTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetMainApplicationName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetMainApplicationName() {
            object[] results = this.Invoke("GetMainApplicationName", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetMainApplicationNameAsync() {
            this.GetMainApplicationNameAsync(null);
        }
        
        public void GetMainApplicationNameAsync(object userState) {
            if ((this.GetMainApplicationNameOperationCompleted == null)) {
                this.GetMainApplicationNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMainApplicationNameOperationCompleted);
            }
            this.InvokeAsync("GetMainApplicationName", new object[0], this.GetMainApplicationNameOperationCompleted, userState);
        }
        
        private void OnGetMainApplicationNameOperationCompleted(object arg) {
            if ((this.GetMainApplicationNameCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMainApplicationNameCompleted(this, new GetMainApplicationNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLastSoftwareVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetLastSoftwareVersion() {
            object[] results = this.Invoke("GetLastSoftwareVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetLastSoftwareVersionAsync() {
            this.GetLastSoftwareVersionAsync(null);
        }
        
        public void GetLastSoftwareVersionAsync(object userState) {
            if ((this.GetLastSoftwareVersionOperationCompleted == null)) {
                this.GetLastSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("GetLastSoftwareVersion", new object[0], this.GetLastSoftwareVersionOperationCompleted, userState);
        }
        
        private void OnGetLastSoftwareVersionOperationCompleted(object arg) {
            if ((this.GetLastSoftwareVersionCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastSoftwareVersionCompleted(this, new GetLastSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDownloadFileInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool GetDownloadFileInfo(string oldversion, out string[] FileUri, out string[] FileName, out string[] FilePath, out bool[] NeedRegist, out bool[] NeedRun, out string[] runParam, out string[] fromVersion, out long totalsize) {
            object[] results = this.Invoke("GetDownloadFileInfo", new object[] {
                        oldversion});
            FileUri = ((string[])(results[1]));
            FileName = ((string[])(results[2]));
            FilePath = ((string[])(results[3]));
            NeedRegist = ((bool[])(results[4]));
            NeedRun = ((bool[])(results[5]));
            runParam = ((string[])(results[6]));
            fromVersion = ((string[])(results[7]));
            totalsize = ((long)(results[8]));
            return ((bool)(results[0]));
        }
        
        public void GetDownloadFileInfoAsync(string oldversion) {
            this.GetDownloadFileInfoAsync(oldversion, null);
        }
        
        public void GetDownloadFileInfoAsync(string oldversion, object userState) {
            if ((this.GetDownloadFileInfoOperationCompleted == null)) {
                this.GetDownloadFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDownloadFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetDownloadFileInfo", new object[] {
                        oldversion}, this.GetDownloadFileInfoOperationCompleted, userState);
        }
        
        private void OnGetDownloadFileInfoOperationCompleted(object arg) {
            if ((this.GetDownloadFileInfoCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDownloadFileInfoCompleted(this, new GetDownloadFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDatabaseUpgradeString", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool GetDatabaseUpgradeString(out string[] DatabaseUpgradeString) {
            object[] results = this.Invoke("GetDatabaseUpgradeString", new object[0]);
            DatabaseUpgradeString = ((string[])(results[1]));
            return ((bool)(results[0]));
        }
        
        public void GetDatabaseUpgradeStringAsync() {
            this.GetDatabaseUpgradeStringAsync(null);
        }
        
        public void GetDatabaseUpgradeStringAsync(object userState) {
            if ((this.GetDatabaseUpgradeStringOperationCompleted == null)) {
                this.GetDatabaseUpgradeStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatabaseUpgradeStringOperationCompleted);
            }
            this.InvokeAsync("GetDatabaseUpgradeString", new object[0], this.GetDatabaseUpgradeStringOperationCompleted, userState);
        }
        
        private void OnGetDatabaseUpgradeStringOperationCompleted(object arg) {
            if ((this.GetDatabaseUpgradeStringCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDatabaseUpgradeStringCompleted(this, new GetDatabaseUpgradeStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDownloadUpgradeFileInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool GetDownloadUpgradeFileInfo(string oldversion, out string[] FileUri, out string[] FileName, out string[] FilePath, out bool[] NeedRegist, out bool[] NeedRun, out string[] runParam, out string[] fromVersion, out long totalsize) {
            object[] results = this.Invoke("GetDownloadUpgradeFileInfo", new object[] {
                        oldversion});
            FileUri = ((string[])(results[1]));
            FileName = ((string[])(results[2]));
            FilePath = ((string[])(results[3]));
            NeedRegist = ((bool[])(results[4]));
            NeedRun = ((bool[])(results[5]));
            runParam = ((string[])(results[6]));
            fromVersion = ((string[])(results[7]));
            totalsize = ((long)(results[8]));
            return ((bool)(results[0]));
        }
        
        public void GetDownloadUpgradeFileInfoAsync(string oldversion) {
            this.GetDownloadUpgradeFileInfoAsync(oldversion, null);
        }
        
        public void GetDownloadUpgradeFileInfoAsync(string oldversion, object userState) {
            if ((this.GetDownloadUpgradeFileInfoOperationCompleted == null)) {
                this.GetDownloadUpgradeFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDownloadUpgradeFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetDownloadUpgradeFileInfo", new object[] {
                        oldversion}, this.GetDownloadUpgradeFileInfoOperationCompleted, userState);
        }
        
        private void OnGetDownloadUpgradeFileInfoOperationCompleted(object arg) {
            if ((this.GetDownloadUpgradeFileInfoCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDownloadUpgradeFileInfoCompleted(this, new GetDownloadUpgradeFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLastUpgradeSoftwareVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetLastUpgradeSoftwareVersion() {
            object[] results = this.Invoke("GetLastUpgradeSoftwareVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetLastUpgradeSoftwareVersionAsync() {
            this.GetLastUpgradeSoftwareVersionAsync(null);
        }
        
        public void GetLastUpgradeSoftwareVersionAsync(object userState) {
            if ((this.GetLastUpgradeSoftwareVersionOperationCompleted == null)) {
                this.GetLastUpgradeSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastUpgradeSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("GetLastUpgradeSoftwareVersion", new object[0], this.GetLastUpgradeSoftwareVersionOperationCompleted, userState);
        }
        
        private void OnGetLastUpgradeSoftwareVersionOperationCompleted(object arg) {
            if ((this.GetLastUpgradeSoftwareVersionCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastUpgradeSoftwareVersionCompleted(this, new GetLastUpgradeSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            var wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetTimeCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetDownloadFileInfoCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDownloadFileInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public string[] FileUri {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
        
        public string[] FileName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[2]));
            }
        }
        
        public string[] FilePath {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[3]));
            }
        }
        
        public bool[] NeedRegist {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool[])(this.results[4]));
            }
        }
        
        public bool[] NeedRun {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool[])(this.results[5]));
            }
        }
        
        public string[] runParam {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[6]));
            }
        }

        public string[] fromVersion {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[7]));
            }
        }

        public long totalsize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[8]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetDownloadUpgradeFileInfoCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDownloadUpgradeFileInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public string[] FileUri {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
        
        public string[] FileName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[2]));
            }
        }
        
        public string[] FilePath {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[3]));
            }
        }
        
        public bool[] NeedRegist {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool[])(this.results[4]));
            }
        }
        
        public bool[] NeedRun {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool[])(this.results[5]));
            }
        }
        
        public string[] runParam {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[6]));
            }
        }

        public string[] fromVersion {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[7]));
            }
        }

        public long totalsize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[8]));
            }
        }
    }
}
