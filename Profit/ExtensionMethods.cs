/*
 * Extension methods that read and write agents and fittings as XML files, parse a fitting from a
 * bracketed text format, fill a module's usable ammunition list and guard disposed objects. Agent
 * files are validated against a schema embedded in the assembly, read once and cached in static
 * fields shared by every call; fitting files are read without validation. The save methods build
 * the whole document in a StringBuilder and log write failures through Trace instead of throwing.
 * The text parsers all run REGEX_FITTING and look robots and modules up in Repository.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Core;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Profit.Services;

namespace Profit
{
    internal static class ExtensionMethods
    {
        #region Private members

        private static XmlSchema _agentSchema;
        /// <summary>
        /// Built on first use and never rebuilt, so if the schema was missing then, the set stays
        /// empty even if the schema could be read later.
        /// </summary>
        private static XmlSchemaSet _schemaSet;

        /// <summary>
        /// Reads the agent schema from this assembly's embedded resource on first use and
        /// caches it. If the resource is missing, the value stays null and the read is tried again
        /// on the next access.
        /// </summary>
        private static XmlSchema AgentSchemaValidation
        {
            get
            {
                if (_agentSchema == null)
                {
                    var stream = typeof(ExtensionMethods).Assembly.GetManifestResourceStream("Profit.Resources.agents.xsd");
                    _agentSchema = stream == null ? null : XmlSchema.Read(stream, null);
                }

                return _agentSchema;
            }
        }

        private static XmlSchemaSet SchemaSet
        {
            get
            {
                if (_schemaSet == null)
                {
                    _schemaSet = new XmlSchemaSet();

                    if (AgentSchemaValidation != null)  _schemaSet.Add(AgentSchemaValidation);
                    // An empty set is not compiled, but it is still cached and used by Load.
                    if (_schemaSet.Count > 0) _schemaSet.Compile();
                }
                return _schemaSet;
            }
        }

        /// <summary>
        /// Matches a header such as "[Robot, My fit]". Because "." stops at a line break, both
        /// groups come from one line. The lazy robot group stops at the first comma, as a robot's
        /// name holds none, so "[A, B, C]" gives robot "A" and description " B, C".
        /// </summary>
        private const string REGEX_FITTING = @"(?:\[)(?<robot>.*?)\,(?<description>.*)(?:\])";

        #endregion

        #region Load/Save Agent methods

        /// <summary>
        /// Adds the agents from an agent XML file to the list. A missing file or null list does
        /// nothing, and a file failing the schema is logged and adds nothing. XDocument.Load sits
        /// outside the try, so malformed XML throws to the caller.
        /// </summary>
        internal static void Load(this IList<IAgent> agents, string filename)
        {
            if (!File.Exists(filename) || agents == null) return;

            var doc = XDocument.Load(filename);

            try
            {
                // With a null handler, schema errors throw XmlSchemaValidationException, which is
                // caught below.
                doc.Validate(SchemaSet, null, false);
            }
            catch (XmlSchemaValidationException)
            {
                Trace.TraceError("Agent file \"{0}\" format is not valid.", Path.GetFullPath(filename));
                return;
            }

            foreach( var a in doc.Elements("agents").Elements("agent").Where(x => x.HasAttributes && x.Attribute("name") != null && !string.IsNullOrEmpty(x.Attribute("name").Value)))
            {
                var agent = Agent.CreateNew(a.Attribute("name").Value);
                // A null result ends the whole load; agents already added stay in the list.
                if (agent == null) return;
                // IsNotifying stays off while the portrait and levels are set and is turned back
                // on before the agent joins the list.
                agent.IsNotifying = false;

                var pelem = a.Elements("portrait").FirstOrDefault();
                if (pelem != null)
                {
                    // An empty portrait clears the image; a non-empty value must be an absolute
                    // URI or the Uri constructor throws.
                    agent.ImageSource = string.IsNullOrEmpty(pelem.Value) ? null : new Uri(pelem.Value);
                    // A file URI whose file no longer exists is dropped; other schemes are kept
                    // unchecked.
                    if (agent.ImageSource != null && agent.ImageSource.IsFile && !File.Exists(agent.ImageSource.LocalPath))
                        agent.ImageSource = null;
                }

                foreach (var extensions in a.Elements("extensions").Elements())
                {
                    var extension = extensions;
                    // Each child of extensions is matched to the agent's extension whose CLR type
                    // name equals the element name, as ToXmlString writes it; unknown names are
                    // ignored.
                    var item = agent.Extensions.Where(e => e.GetType().Name == extension.Name).FirstOrDefault();
                    if (item != null)
                    {
                        // ushort.Parse throws on text that is not a whole number from 0 to 65535.
                        item.Level = ushort.Parse(extension.Value);
                    }
                }

                agent.IsNotifying = true;
                if (!agents.Contains(agent)) agents.Add(agent);
            }
        }

        internal static void Save(this IEnumerable<IAgent> agents, string filename)
        {
            var doc = new StringBuilder();
            doc.Append(@"<?xml version=""1.0""?><agents>");
            foreach (var a in agents)
            {
                a.ToXmlString(doc);
            }
            doc.Append(@"</agents>");

            try
            {
                File.WriteAllText(filename, doc.ToString());
                Trace.TraceInformation("All agents sucessfully saved to {0}", Path.GetFullPath(filename));
            }
            catch (Exception ex)
            {
                Trace.TraceError("An exception of type {0} occured while attempting to save agents to \"{1}\". Details: {2}", ex.GetType(), Path.GetFullPath(filename), ex.Message);
            }
        }

        #endregion

        #region Load/Save Fitting methods

        /// <summary>
        /// Adds fittings from an XML file whose root holds fitting elements; the root's name is not
        /// checked and no schema is applied.
        /// </summary>
        internal static void Load(this IList<IFitting> fittings, string filename)
        {
            if (!File.Exists(filename) || fittings == null) return;

            using (var sr = new StreamReader(filename, System.Text.Encoding.UTF8))
            {
                var document = XElement.Load(sr);
                foreach (var fitting in document.Elements("fitting"))
                {
                    // A fitting without a name, without a named robot element, or whose robot
                    // Repository.Default can't find is skipped, and reading goes on with the next
                    // one.
                    if (!fitting.HasAttributes || fitting.Attribute("name") == null || string.IsNullOrEmpty(fitting.Attribute("name").Value)) continue;

                    var robotElem = fitting.Elements("robot").FirstOrDefault();
                    if (robotElem == null || !robotElem.HasAttributes
                        || robotElem.Attribute("name") == null || string.IsNullOrEmpty(robotElem.Attribute("name").Value))
                        continue;

                    var robot = Repository.Default.LoadByName<IRobot>(robotElem.Attribute("name").Value);

                    if (robot == null) continue;

                    var currentFitting = new Fitting(fitting.Attribute("name").Value, robot);
                    if (currentFitting.Robot == null) continue;
                    currentFitting.IsNotifying = false;
                    currentFitting.Robot.IsNotifying = false;

                    // Modules are added from head, then chassis, then legs elements, each looked
                    // up by its text.
                    foreach (var head in robotElem.Elements("head"))
                    {
                        currentFitting.Robot.AddModule(Repository.GetModule(head.Value), false);
                    }
                    foreach (var chassis in robotElem.Elements("chassis"))
                    {
                        currentFitting.Robot.AddModule(Repository.GetModule(chassis.Value), false);
                    }
                    foreach (var legs in robotElem.Elements("legs"))
                    {
                        currentFitting.Robot.AddModule(Repository.GetModule(legs.Value), false);
                    }

                    currentFitting.IsNotifying = true;
                    currentFitting.Robot.IsNotifying = true;
                    if (!fittings.Contains(currentFitting))
                        fittings.Add(currentFitting);

                }
                sr.Close();
            }
        }

        internal static void LoadUsableAmmunitions(this IModule module)
        {
            // Returns when the module can't take ammunition or already has a list, so a filled
            // list is built once. When no ammunition matches, the list stays null and a later call
            // tries again.
            if (module == null || !module.CanHaveAmmunitions || module.UsableAmmunitions != null) return;

            var ammoType = module.Features.Where(f => f.FeatureType == FeaturesEnum.Ammo).FirstOrDefault();
            if (ammoType == null)
                return;

            var ammunitions = Repository.Default.Ammunitions.Where(a => a.Type == (AmmunitionTypesEnum)ammoType.Value);
            if (!ammunitions.Any())
                return;

            // Union keeps order, so NullAmmunition.Instance comes first, followed by what Clone
            // returns for each match instead of the repository's own items.
            module.UsableAmmunitions = new ObservableCollection<IAmmunition>(new[] {NullAmmunition.Instance}.Union(ammunitions.Select(a=> (IAmmunition)a.Clone())));
        }

        /// <summary>
        /// IsDirty is cleared once the file is written; a failed write is logged and leaves the
        /// fittings dirty.
        /// </summary>
        internal static void Save(this IEnumerable<IFitting> fittings, string filename)
        {
            var xml = new XmlFittingExporter();
            var doc = new StringBuilder();
            doc.Append(@"<?xml version=""1.0""?><fittings>");
            foreach (var fitting in fittings)
            {
                xml.Export(fitting, doc);
            }
            doc.Append(@"</fittings>");

            try
            {
                File.WriteAllText(filename, doc.ToString());
                foreach (var fitting in fittings) fitting.IsDirty = false;
                Trace.TraceInformation("All fittings sucessfully saved to {0}", Path.GetFullPath(filename));
            }
            catch (Exception ex)
            {
                Trace.TraceError("An exception of type {0} occured while attempting to save fittings to \"{1}\". Details: {2}", ex.GetType(), Path.GetFullPath(filename), ex.Message);
            }
        }

        /// <summary>
        /// Names are compared with invariant rules ignoring case, so "tank" matches a fitting named
        /// "Tank".
        /// </summary>
        internal static bool Exists(this IEnumerable<IFitting> fittings, string name)
        {
            return fittings.Where(f => string.Equals(f.Name, name, StringComparison.InvariantCultureIgnoreCase)).Any();
        }

        #endregion

        #region Fitting Text Formatting methods

        /// <summary>
        /// Returns the trimmed description: "[Robot, My fit]" gives "My fit", and "[Robot,]" gives
        /// an empty string, not null. Null comes back for null, empty or non-matching text.
        /// </summary>
        internal static string GetFittingName(this string value)
        {
            if (string.IsNullOrEmpty(value)
                || !IsFittingTextFormat(value)) return null;

            var m = Regex.Match(value, REGEX_FITTING);
            if (!m.Groups["description"].Success)
                return null;

            return m.Groups["description"].Value.Trim();
        }

        /// <summary>
        /// The robot group is not trimmed, so "[ Robot, x]" gives " Robot" with its leading space.
        /// </summary>
        internal static string GetFittingRobotName(this string value)
        {
            if (string.IsNullOrEmpty(value)
                || !IsFittingTextFormat(value)) return null;

            var m = Regex.Match(value, REGEX_FITTING);
            if (!m.Groups["robot"].Success)
                return null;

            return m.Groups["robot"].Value;
        }

        /// <summary>
        /// Builds a fitting from a header line followed by one module name per line. "[Tank,
        /// Fast]\r\nA\r\nB" loads robot Tank, names the fitting Fast and adds modules A and B;
        /// unknown module names are skipped.
        /// </summary>
        internal static IFitting ToFitting(this string value)
        {
            if (string.IsNullOrEmpty(value)
                || !IsFittingTextFormat(value)) return null;

            var m = Regex.Match(value, REGEX_FITTING);
            if (!m.Success)
                return null;

            var robotName = m.Groups["robot"].Success ? m.Groups["robot"].Value : null;
            var fittingName = m.Groups["description"].Success ? m.Groups["description"].Value.Trim() : null;

            // An empty robot name, as in "[, x]", gives null before any repository lookup.
            if (string.IsNullOrEmpty(robotName)) return null;

            var robot = Repository.Default.LoadByName<IRobot>(robotName);
            if (robot == null) return null;

            // An empty description falls back to the robot's own name.
            var fitting = new Fitting(string.IsNullOrEmpty(fittingName) ? robot.Name : fittingName, robot);

            // Only "\r\n" splits lines, so text broken by bare "\n" stays one entry and adds no
            // modules. Entry 0, the first non-empty line, is treated as the header and skipped.
            var modules = value.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
            if (modules.Length > 0)
            {
                for (int i = 1; i < modules.Length; i++)
                {
                    if (string.IsNullOrEmpty(modules[i])) continue;

                    var module = Repository.GetModule(modules[i]);
                    if (module != null) fitting.Robot.AddModule(module, false);
                }
            }

            return fitting;
        }

        /// <summary>
        /// The pattern is unanchored, so a header anywhere in the text counts. Regex.IsMatch throws
        /// on null, which is why the callers check for null or empty first.
        /// </summary>
        internal static bool IsFittingTextFormat(this string value)
        {
            return Regex.IsMatch(value, REGEX_FITTING);
        }

        #endregion

        #region XmlPrinter methods

        /// <summary>
        /// Only extensions with a Level above zero are written, each named after its CLR type, so
        /// Load leaves the others untouched.
        /// </summary>
        internal static void ToXmlString(this IAgent agent, StringBuilder stringBuilder)
        {
            if (agent == null || stringBuilder == null)
                return;

            // SecurityElement.Escape gives null for a missing portrait, which AppendFormat writes
            // as empty text, so Load reads it back as no image.
            stringBuilder.AppendFormat("<agent name=\"{0}\"><portrait>{1}</portrait>", SecurityElement.Escape(agent.Name), SecurityElement.Escape(agent.ImageSource == null ? null : agent.ImageSource.ToString()));
            stringBuilder.Append("<extensions>");
            foreach (var ext in agent.Extensions.Where(e => e.Level > 0))
            {
                stringBuilder.AppendFormat("<{0}>{1}</{0}>", ext.GetType().Name, ext.Level);
            }
            stringBuilder.Append("</extensions></agent>");
        }

        #endregion

        /// <summary>
        /// Throws ObjectDisposedException once IsDisposed is true; a null argument throws
        /// NullReferenceException at the property access.
        /// </summary>
        internal static void ThrowIfDisposed(this IIsDisposed disposable)
        {
            if(disposable.IsDisposed)
                throw new ObjectDisposedException("The instance has been disposed");
        }
    }
}
