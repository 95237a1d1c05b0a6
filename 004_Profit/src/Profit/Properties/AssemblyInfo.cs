using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;

[assembly: AssemblyTitle("Profit")]
[assembly: AssemblyProduct("Profit")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: InternalsVisibleTo("Profit.Tests")]
