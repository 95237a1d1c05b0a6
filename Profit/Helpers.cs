using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media.Imaging;
using Core.Contracts.Interfaces;

namespace Profit
{
    /// <summary>
    /// Helpers shared by the views and view models.
    /// </summary>
    internal static class Helpers
    {
        private const string ICONS_PATH = "pack://application:,,,/Profit;component/Resources/Icons/";

        /// <summary>
        /// Loads one of the icons built into the program, by its file name.
        /// </summary>
        internal static BitmapImage LoadIcon(string name)
        {
            return new BitmapImage(new Uri(ICONS_PATH + name, UriKind.Absolute));
        }

        /// <summary>
        /// Reads an extension history file (CSV, fields separated by ';' or ',', optionally
        /// quoted). A line naming an extension of the agent followed by its level (0 to 10) raises
        /// that extension to the level; lines that name no extension, such as a header, are
        /// skipped. A level is never lowered, so the order of the lines does not matter.
        /// </summary>
        internal static void ParseExtensionHistoryFile(string filename, IAgent agent)
        {
            foreach (var line in File.ReadAllLines(filename, Encoding.UTF8))
            {
                var fields = line.Split(';', ',').Select(f => f.Trim().Trim('"')).ToArray();
                for (int i = 0; i < fields.Length - 1; i++)
                {
                    var extension = agent.Extensions.FirstOrDefault(e => string.Equals(e.Name, fields[i], StringComparison.InvariantCultureIgnoreCase));
                    ushort level;
                    if (extension == null || !ushort.TryParse(fields[i + 1], NumberStyles.None, CultureInfo.InvariantCulture, out level) || level > 10) continue;

                    if (level > extension.Level) extension.Level = level;
                    break;
                }
            }
        }
    }
}
