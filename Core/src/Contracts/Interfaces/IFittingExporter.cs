using System.IO;
using System.Text;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// Writes a fitting out in some format.
    /// </summary>
    public interface IFittingExporter
    {
        string Export(IFitting fitting);

        void Export(IFitting fitting, StringBuilder stringBuilder);

        void Export(IFitting fitting, Stream stream);

        void Export(IFitting fitting, Stream stream, Encoding encoding);
    }
}
