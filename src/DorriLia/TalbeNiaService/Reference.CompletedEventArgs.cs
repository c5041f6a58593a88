namespace DorriLia.TalbeNiaService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetMainApplicationNameCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMainApplicationNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetLastSoftwareVersionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastSoftwareVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetDatabaseUpgradeStringCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDatabaseUpgradeStringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public string[] DatabaseUpgradeString {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetLastUpgradeSoftwareVersionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastUpgradeSoftwareVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
