// Stand-in for the IrisSkin skin renderer (Sunisoft.IrisSkin.SkinEngine), an outside component
// that repaints every window of the program with a .ssk skin file. It is not available here, so
// this plain component only keeps the settings that the forms set; windows keep their own look.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine()
        {
        }

        public SkinEngine(Component owner)
        {
        }

        public bool Active { get; set; }

        public string SkinFile { get; set; }

        public string SerialNumber { get; set; }

        public int DisableTag { get; set; }

        public string ResSysMenuClose { get; set; }

        public string ResSysMenuMax { get; set; }

        public string ResSysMenuMin { get; set; }
    }
}
