using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("DorriLia")]
[assembly: AssemblyProduct("DorriLia")]
[assembly: ComVisible(false)]
// The online upgrade compares this version with the one the upgrade service offers.
[assembly: AssemblyVersion("2.0.2.11")]
[assembly: AssemblyFileVersion("2.0.2.11")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DorriLia.Tests")]
