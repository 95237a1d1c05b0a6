using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using Core.Contracts.Interfaces;

namespace Core
{
    /// <summary>
    /// Represents a text fitting exporter.
    /// </summary>
    [Serializable]
    public sealed class TextFittingExporter : IFittingExporter
    {
        #region Methods
        /// <summary>
        /// Exports a fitting into a text.
        /// </summary>
        /// <param name="fitting">The fitting to export.</param>
        /// <returns>The text.</returns>
        public string Export(IFitting fitting)
        {
            // A null fitting gives null, not an empty string.
            if (fitting == null)
                return null;

            var builder = new StringBuilder();
            Export(fitting, builder);
            return builder.ToString();
        }

        /// <summary>
        /// Exports a fitting into a text builder.
        /// </summary>
        /// <param name="fitting">The fitting to export.</param>
        /// <param name="stringBuilder">The string builder where write the fitting.</param>
        public void Export(IFitting fitting, StringBuilder stringBuilder)
        {
            // Null inputs leave the builder untouched and raise nothing.
            if (fitting == null || stringBuilder == null)
                return;

            // The header is "[robot name, fitting name]" followed by a blank line.
            stringBuilder.AppendFormat("[{0}, {1}]", fitting.Robot.Name, fitting.Name);
            stringBuilder.AppendLine();
            stringBuilder.AppendLine();

            // Sections go chassis, head, then legs, each separated by one blank line; readers of
            // this text rely on that order.
            foreach (var module in fitting.Robot.ChassisModules)
            {
                AppendModule(module, stringBuilder);
            }

            stringBuilder.AppendLine();

            foreach (var module in fitting.Robot.HeadModules)
            {
                AppendModule(module, stringBuilder);
            }

            stringBuilder.AppendLine();

            // No blank line follows the last section.
            foreach (var module in fitting.Robot.LegModules)
            {
                AppendModule(module, stringBuilder);
            }
        }

        /// <summary>
        /// Exports a fitting into a stream.
        /// </summary>
        /// <param name="fitting">The fitting to export.</param>
        /// <param name="stream">The stream where write the fitting.</param>
        public void Export(IFitting fitting, Stream stream)
        {
            // UTF-8 is the default encoding.
            Export(fitting, stream, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Exports a fitting into a stream.
        /// </summary>
        /// <param name="fitting">The fitting to export.</param>
        /// <param name="stream">The stream where write the fitting.</param>
        /// <param name="encoding">The encoding to use.</param>
        public void Export(IFitting fitting, Stream stream, Encoding encoding)
        {
            // A null or read-only stream is silently skipped. The stream is neither flushed nor
            // closed; the caller owns it.
            if (fitting == null || stream == null || !stream.CanWrite)
                return;

            var builder = new StringBuilder();
            Export(fitting, builder);
            // The whole text is built in memory first and written in one call.
            var data = encoding.GetBytes(builder.ToString());
            stream.Write(data, 0, data.Length);
        }
        #endregion

        #region Statics methods
        /// <summary>
        /// Appends a new line into a string builder.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="stringBuilder">The string builder where write the fitting.</param>
        private static void AppendModule(IModule module, StringBuilder stringBuilder)
        {
            // A module with ammunition loaded prints as "name, ammunition"; otherwise only the
            // name, as the null argument formats as empty.
            stringBuilder.AppendFormat("{0}{1}", module.Name, (module.HasAmmunitionsLoaded ? string.Format(", {0}", module.Ammunitions.Name) : null));
            stringBuilder.AppendLine();
        }
        #endregion
    }
}
