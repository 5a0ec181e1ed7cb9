using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyProduct("EasyMit")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("7.0.0.0")]
[assembly: AssemblyFileVersion("7.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("EasyMit.Tests")]
