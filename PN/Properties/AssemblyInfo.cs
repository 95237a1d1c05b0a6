using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PN.Tests")]
