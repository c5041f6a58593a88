namespace DorriLia.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Common
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Common()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorriLia.Resources.Common", typeof(Common).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string BeginReadData
        {
            get
            {
                return ResourceManager.GetString("BeginReadData", resourceCulture);
            }
        }

        internal static string Close
        {
            get
            {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        internal static string COMPortTip
        {
            get
            {
                return ResourceManager.GetString("COMPortTip", resourceCulture);
            }
        }

        internal static string Connected
        {
            get
            {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }

        internal static string DataCount
        {
            get
            {
                return ResourceManager.GetString("DataCount", resourceCulture);
            }
        }

        internal static string DeviceTypeTip
        {
            get
            {
                return ResourceManager.GetString("DeviceTypeTip", resourceCulture);
            }
        }

        internal static string False
        {
            get
            {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }

        internal static string Open
        {
            get
            {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }

        internal static string ProgramName
        {
            get
            {
                return ResourceManager.GetString("ProgramName", resourceCulture);
            }
        }

        internal static string Readed
        {
            get
            {
                return ResourceManager.GetString("Readed", resourceCulture);
            }
        }

        internal static string StopReadData
        {
            get
            {
                return ResourceManager.GetString("StopReadData", resourceCulture);
            }
        }

        internal static string True
        {
            get
            {
                return ResourceManager.GetString("True", resourceCulture);
            }
        }
    }
}
