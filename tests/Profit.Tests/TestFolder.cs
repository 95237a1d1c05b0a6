using System;
using System.IO;
using Xunit;

// The tests below share Repository's static lists and the program's settings.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Profit.Tests
{
    /// <summary>
    /// A fresh folder under the temporary path, deleted afterwards.
    /// </summary>
    internal sealed class TestFolder : IDisposable
    {
        public TestFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "profit-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; private set; }

        public string File(string name)
        {
            return System.IO.Path.Combine(Path, name);
        }

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
