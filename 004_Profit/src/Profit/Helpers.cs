using System;
using System.Collections.Generic;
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
            if (string.IsNullOrEmpty(name)) return null;

            return new BitmapImage(new Uri(ICONS_PATH + name, UriKind.Absolute));
        }

        /// <summary>
        /// Reads an extension history file (CSV, one line per extension level learnt; fields
        /// separated by ';', ',' or tabs, optionally quoted) and sets each extension of the agent
        /// it names to the highest level the file holds for it. A line names the extension by its name or
        /// its class name; its level is the first whole number from 0 to 10 after the name. Lines
        /// that name no extension, such as a header, are skipped. Returns the number of extensions
        /// changed.
        /// </summary>
        internal static int ParseExtensionHistoryFile(string filename, IAgent agent)
        {
            if (string.IsNullOrEmpty(filename)) throw new ArgumentNullException("filename");
            if (agent == null) throw new ArgumentNullException("agent");

            var extensions = agent.Extensions.ToList();
            var levels = new Dictionary<IExtension, ushort>();

            foreach (var line in File.ReadAllLines(filename, Encoding.UTF8))
            {
                if (string.IsNullOrWhiteSpace(line)) continue;

                var separator = line.IndexOf(';') >= 0 ? ';' : (line.IndexOf('\t') >= 0 ? '\t' : ',');
                var fields = line.Split(separator).Select(f => f.Trim().Trim('"').Trim()).ToArray();

                for (int i = 0; i < fields.Length; i++)
                {
                    var field = fields[i];
                    var extension = extensions.FirstOrDefault(e => string.Equals(e.Name, field, StringComparison.InvariantCultureIgnoreCase)
                                                                   || string.Equals(e.GetType().Name, field, StringComparison.InvariantCultureIgnoreCase));
                    if (extension == null) continue;

                    ushort level;
                    var value = fields.Skip(i + 1).FirstOrDefault(f => ushort.TryParse(f, NumberStyles.None, CultureInfo.InvariantCulture, out level) && level <= 10);
                    if (value == null) break;

                    level = ushort.Parse(value, NumberStyles.None, CultureInfo.InvariantCulture);
                    ushort known;
                    if (!levels.TryGetValue(extension, out known) || level > known)
                        levels[extension] = level;
                    break;
                }
            }

            var changed = 0;
            foreach (var pair in levels)
            {
                if (pair.Key.Level == pair.Value) continue;
                pair.Key.Level = pair.Value;
                changed++;
            }

            return changed;
        }
    }
}
