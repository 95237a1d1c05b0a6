/*
 * Reads and writes the agents and fittings files as XML, and renders fittings, agents, modules,
 * features, modifiers and conditions as XML text. Both loaders read through reader settings that
 * prohibit DTDs and set no resolver; only the agents file is also validated, against a schema read
 * from the entry assembly's resources and cached in static fields on first use. Saving builds the
 * whole document in one StringBuilder: each item's ToXmlString overload appends its own element,
 * the save method wraps them in a root element and then writes the file in one call. Fittings
 * resolve robot and module names through Repository before being added.
 */
namespace Profit
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;

    using Core;
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;

    using Profit.Services;

    /// <summary>
    /// Extension methods.
    /// </summary>
    internal static class ExtensionMethods
    {
        #region Load & Save

        /// <summary>
        /// Reader settings used to load local xml files
        /// </summary>
        private static readonly XmlReaderSettings SafeReaderSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, IgnoreWhitespace = true, XmlResolver = null };

        /// <summary>
        /// Xml Schema to validate agents
        /// </summary>
        private static XmlSchema _agentSchema;

        /// <summary>
        /// Xml schema validation
        /// </summary>
        private static XmlSchema AgentSchemaValidation
        {
            get
            {
                // Built at most once; a missing resource leaves the field null, so the lookup is
                // retried on every access.
                if (_agentSchema == null)
                {
                    // get & cast the module
                    Stream xsdManifestStream = Assembly.GetEntryAssembly().GetManifestResourceStream("Profit.Resources.agents.xsd");
                    // XmlSchema.Read with a null handler throws on a malformed schema instead of
                    // reporting it.
                    _agentSchema = xsdManifestStream == null ? null : XmlSchema.Read(xsdManifestStream, null);
                }

                // return module tas resource stream
                return _agentSchema;
            }
        }

        /// <summary>
        /// Xml schema set to validate fittings
        /// </summary>
        private static XmlSchemaSet _schemaSet;

        /// <summary>
        /// Xml schema set to valide fittings
        /// </summary>
        private static XmlSchemaSet SchemaSet
        {
            get
            {
                // The set is created once and then reused by every agents load.
                if (_schemaSet == null)
                {
                    // initialise schemas
                    _schemaSet = new XmlSchemaSet();

                    // With no schema resource the set stays empty and is left uncompiled.
                    if (AgentSchemaValidation != null)
                    {
                        // add agents schema
                        _schemaSet.Add(AgentSchemaValidation);
                    }

                    // compile schemas
                    if (_schemaSet.Count > 0) _schemaSet.Compile();
                }

                // return schemaset
                return _schemaSet;
            }
        }

        /// <summary>
        /// Loads a collection of agent from an Xml file
        /// </summary>
        /// <param name="agents"></param>
        /// <param name="filename">xml filename</param>
        public static void Load(this IList<IAgent> agents, string filename)
        {
            // exit on error
            if (!File.Exists(filename) || (agents == null)) return;

            // load document
            XDocument xml;
            // The reader is disposed once the document is fully loaded into memory.
            using (var reader = XmlReader.Create(filename, SafeReaderSettings)) xml = XDocument.Load(reader);
            try
            {
                // A null handler makes validation errors throw XmlSchemaValidationException,
                // caught below.
                xml.Validate(SchemaSet, null, false);
            }
            catch (XmlSchemaValidationException exVal)
            {
                // trace exception
                App.Trace.TraceEvent(TraceEventType.Error, 0, "{0}, {1}", exVal.GetType(), exVal.Message);
                // An invalid file adds nothing; the list keeps its current contents.
                return;
            }

            // Only agent elements directly under an agents root element are read.
            foreach (var agentXml in xml.Elements("agents").Elements("agent"))
            {
                // Agents without a non-empty name attribute are skipped silently.
                if (agentXml.HasAttributes && (agentXml.Attribute("name") != null) && !string.IsNullOrEmpty(agentXml.Attribute("name").Value))
                {
                    Agent agent = Agent.CreateNew(agentXml.Attribute("name").Value);
                    // Returning here stops the whole load; agents already added stay in the list.
                    if (agent == null)
                    {
                        // exit on error
                        // this means out xml file was corrupt
                        return;
                    }

                    #region Portrait

                    // Only the first portrait is used; an empty one clears the image, and with no
                    // portrait element the image is left as CreateNew set it.
                    var xmlPortrait = agentXml.Elements("portrait").FirstOrDefault();
                    if (xmlPortrait != null)
                    {
                        ((AgentBase)agent).ImageSource = string.IsNullOrEmpty(xmlPortrait.Value) ? null : new Uri(xmlPortrait.Value);
                    }

                    #endregion Portrait

                    #region Attributes

                    // disable property changed notifications while loading
                    agent.IsNotifying = false;

                    // parse attributes
                    foreach (var xmlAttributes in agentXml.Elements("attributes").Elements())
                    {
                        // A local copy is captured by the lambda below.
                        var xmlAttributesCopy = xmlAttributes;
                        // The element's local name is matched against the runtime class name of
                        // each attribute, so an element named Foo with text 3 sets level 3 on the
                        // attribute whose class is Foo.
                        var agentAttribute = ((AgentBase)(agent)).Attributes.Where(a => a.GetType().Name == xmlAttributesCopy.Name).FirstOrDefault();
                        // Elements with no matching attribute are ignored; uint.Parse throws on
                        // non-numeric or negative text.
                        if (agentAttribute != null) agentAttribute.Level = uint.Parse(xmlAttributesCopy.Value);
                    }

                    #endregion Attributes

                    #region Skills

                    // parse extensions
                    foreach (var xmlExtensions in agentXml.Elements("extensions").Elements())
                    {
                        var xmlExtensionsCopy = xmlExtensions;
                        var extension = ((AgentBase)(agent)).Extensions.Where(e => e.GetType().Name == xmlExtensionsCopy.Name).FirstOrDefault();
                        // Extension levels are parsed as ushort, so values range from 0 to 65535.
                        if (extension != null) extension.Level = ushort.Parse(xmlExtensionsCopy.Value);
                    }

                    // re-enable property changed notifications
                    agent.IsNotifying = true;

                    #endregion Skills

                    // Duplicates are skipped according to the list's Contains equality for IAgent.
                    if (!agents.Contains(agent)) agents.Add(agent);
                }
            }
        }

        /// <summary>
        /// Save a collection of agents to 
        /// </summary>
        /// <param name="agents"></param>
        /// <param name="filename"></param>
        public static void Save(this IEnumerable<IAgent> agents, string filename)
        {
            // initialise string builder
            var xmlBuilder = new StringBuilder();
            // The declaration names no encoding, so readers assume UTF-8, which is what
            // File.WriteAllText writes by default.
            xmlBuilder.Append(@"<?xml version=""1.0""?><agents>");

            // Each agent appends a complete agent element between the root tags.
            foreach (var agent in agents)
            {
                // add each agent to xml
                agent.ToXmlString(xmlBuilder);
            }
            // The root closes after the loop, so an empty sequence still yields a valid empty
            // agents document.
            xmlBuilder.Append(@"</agents>");

            // write to disk
            File.WriteAllText(filename, xmlBuilder.ToString());
        }

        /// <summary>
        /// Load robot configuration
        /// </summary>
        /// <param name="fittings"></param>
        /// <param name="filename"></param>
        public static void Load(this IList<IFitting> fittings, string filename)
        {
            // exit on error
            if (!File.Exists(filename) || (fittings == null)) return;

            // load document
            XElement xml;
            // Unlike the agents file, the fittings file is parsed without schema validation.
            using (var reader = XmlReader.Create(filename, SafeReaderSettings)) xml = XElement.Load(reader);

            // Fitting elements directly under the root are read, whatever the root's name.
            foreach (var xFittingTmp in xml.Elements("fitting"))
            {
                var xFitting = xFittingTmp;
                if (xFitting.HasAttributes && (xFitting.Attribute("name") != null) && !string.IsNullOrEmpty(xFitting.Attribute("name").Value))
                {
                    // This is the fitting, if it exists it should have a robot element
                    var xRobot = xFitting.Elements("robot").FirstOrDefault();
                    // A fitting without a robot element carrying a non-empty name is skipped.
                    if ((xRobot != null) && xRobot.HasAttributes && (xRobot.Attribute("name") != null) && !string.IsNullOrEmpty(xRobot.Attribute("name").Value))
                    {
                        // find corresponding robot
                        IRobot robot = Repository.LoadRobotByName(xRobot.Attribute("name").Value);
                        // LoadRobotByName hands back the instance held in the repository's robot
                        // cache, so it is cloned before modules are added to it.
                        if (robot != null)
                        {
                            // clone robot
                            var fitting = new Fitting(xFitting.Attribute("name").Value, (IRobot)(((ICloneable)(robot)).Clone() as RobotBase));
                            // If the clone is not a RobotBase, the as-cast yields null and the
                            // fitting is dropped.
                            if (fitting.Robot != null)
                            {
                                // Notifications stay off while the modules are added, and are
                                // turned back on below.
                                fitting.IsNotifying = false;

                                // add HEAD modules
                                foreach (var module in xRobot.Elements("head").Select(module => Repository.LoadModuleByName(module.Value)).Where(mod => mod != null))
                                {
                                    // Names that the catalogue does not find are filtered out, so
                                    // unknown modules are dropped without error.
                                    fitting.Robot.AddModule(module, false);
                                }

                                // add CHASSIS modules
                                foreach (var module in xRobot.Elements("chassis").Select(module => Repository.LoadModuleByName(module.Value)).Where(mod => mod != null))
                                {
                                    // Element names head, chassis and legs match the lower-cased
                                    // slot group names that ToXmlString writes.
                                    fitting.Robot.AddModule(module, false);
                                }

                                // add LEGS modules
                                foreach (var module in xRobot.Elements("legs").Select(module => Repository.LoadModuleByName(module.Value)).Where(mod => mod != null))
                                {
                                    fitting.Robot.AddModule(module, false);
                                }

                                // Notifications are re-enabled before the fitting is added, so the
                                // collection receives it in its normal state.
                                fitting.IsNotifying = true;

                                // add to collection
                                if (!fittings.Contains(fitting)) fittings.Add(fitting);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save a collectionof fittings
        /// </summary>
        /// <param name="fittings"></param>
        /// <param name="filename"></param>
        public static void Save(this IEnumerable<IFitting> fittings, string filename)
        {
            // initialise string builder
            var xmlBuilder = new StringBuilder();
            xmlBuilder.Append(@"<?xml version=""1.0""?><fittings>");

            // Each fitting is marked clean as soon as it has been appended, before the file is
            // written.
            foreach (var fitting in fittings)
            {
                // add each fitting to xnl
                fitting.ToXmlString(xmlBuilder);
                fitting.IsDirty = false;
            }
            // An empty sequence still produces an empty fittings root.
            xmlBuilder.Append(@"</fittings>");

            // write to disk
            File.WriteAllText(filename, xmlBuilder.ToString());
        }

        /// <summary>
        /// Checks if the given name already exists in the fittings collection
        /// </summary>
        /// <param name="fittings"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool Exists(this IEnumerable<IFitting> fittings, string name)
        {
            // The match is case-insensitive under the invariant culture, so an existing name with
            // different letter case counts as present.
            return fittings.Where(f => string.Equals(f.Name, name, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault() != null;
        }

        #endregion Load & Save
        #region Helpers

        /// <summary>
        /// Appends one fitting element holding a robot element with one child element per module; a
        /// null fitting or builder appends nothing.
        /// </summary>
        public static void ToXmlString(this IFitting fitting, StringBuilder stringBuilder)
        {
            if ((fitting == null) || (stringBuilder == null)) return;

            // SecurityElement.Escape turns characters such as <, & and quotes in the fitting name
            // into entities so the attribute stays well formed.
            stringBuilder.AppendFormat(@"<fitting name=""{0}""><robot name=""{1}"">", SecurityElement.Escape(fitting.Name), fitting.Robot.Name);
            {
                // OrderBy is stable, so modules are grouped by slot group while keeping their
                // original order within each group.
                foreach (var module in fitting.Robot.Modules.OrderBy(m => m.SlotGroup))
                {
                    // The slot group enum name, lower-cased, becomes the element tag and the
                    // module name its text, which Load reads back through LoadModuleByName.
                    stringBuilder.AppendFormat(@"<{0}>{1}</{0}>", module.SlotGroup.ToString().ToLower(), module.Name);
                }

            }
            stringBuilder.Append(@"</robot></fitting>");
        }

        /// <summary>
        /// Appends one agent element with portrait, every attribute level and the trained
        /// extensions; a null agent or builder appends nothing.
        /// </summary>
        public static void ToXmlString(this IAgent agent, StringBuilder stringBuilder)
        {
            if ((agent == null) || (stringBuilder == null)) return;

            // Convert.ToString turns a null ImageSource into an empty string, which Load reads
            // back as a null image.
            stringBuilder.AppendFormat(@"<agent name=""{0}""><portrait>{1}</portrait><attributes>", SecurityElement.Escape(agent.Name), SecurityElement.Escape(Convert.ToString(agent.ImageSource)));
            {
                foreach (var attribute in agent.Attributes)
                {
                    // All attributes are written, including those at level 0.
                    stringBuilder.AppendFormat(@"<{0}>{1}</{0}>", attribute.GetType().Name, attribute.Level);
                }
                stringBuilder.Append(@"</attributes><extensions>");

                // Only extensions above level 0 are written; on load the missing ones keep the
                // level the new agent starts with.
                foreach (var extension in agent.Extensions.Where(e => e.Level > 0))
                {
                    stringBuilder.AppendFormat(@"<{0}>{1}</{0}>", extension.GetType().Name, extension.Level);
                }
            }
            stringBuilder.Append(@"</extensions></agent>");
        }

        #endregion Helpers

        #region ToXmlString Overloads

        /// <summary>
        /// Appends one module element, with each property formatted through its default ToString
        /// and the features, modifiers and conditions each inside their own wrapper element.
        /// </summary>
        public static void ToXmlString(this IModule module, StringBuilder stringBuilder)
        {
            if ((module == null) || (stringBuilder == null)) return;

            stringBuilder.AppendFormat(@"<module name=""{0}"">", module.Name);
            {
                stringBuilder.AppendFormat(@"<description>{0}</description>", module.Description);
                stringBuilder.AppendFormat(@"<metagroup>{0}</metagroup>", module.MetaGroup);
                stringBuilder.AppendFormat(@"<group>{0}</group>", module.Group);
                stringBuilder.AppendFormat(@"<tech>{0}</tech>", module.TechnologyLevel);
                stringBuilder.AppendFormat(@"<size>{0}</size>", module.Size);
                stringBuilder.AppendFormat(@"<slotgroup>{0}</slotgroup>", module.SlotGroup);
                stringBuilder.AppendFormat(@"<slottype>{0}</slottype>", module.SlotType);
                stringBuilder.AppendFormat(@"<activation>{0}</activation>", module.ActivationType);

                // features
                stringBuilder.Append(@"<features>");
                // The explicit cast makes each item bind to the IFeature<object> overload of
                // ToXmlString.
                foreach (var feature in (IEnumerable<IFeature<object>>)module.Features)
                {
                    feature.ToXmlString(stringBuilder);
                }
                // A wrapper element is written even when the collection is empty.
                stringBuilder.Append(@"</features>");

                // modifiers
                stringBuilder.Append(@"<modifiers>");
                foreach (var modifier in module.Modifiers)
                {
                    modifier.ToXmlString(stringBuilder);
                }
                stringBuilder.Append(@"</modifiers>");

                // conditions
                stringBuilder.Append(@"<conditions>");
                foreach (var condition in module.Conditions)
                {
                    condition.ToXmlString(stringBuilder);
                }
                stringBuilder.Append(@"</conditions>");
            }
            stringBuilder.Append(@"</module>");
        }

        /// <summary>
        /// Writes one self-closing feature element with its type, value and the runtime type name
        /// of the value.
        /// </summary>
        public static void ToXmlString(this IFeature<object> feature, StringBuilder stringBuilder)
        {
            if ((feature == null) || (stringBuilder == null)) return;
            // Invariant culture keeps numbers locale-neutral, so a value of 1.5 is written as
            // "1.5" and not "1,5".
            stringBuilder.AppendFormat(CultureInfo.InvariantCulture, @"<feature name=""{0}"" value=""{1}"" type=""{2}""/>", feature.FeatureType, feature.Value, feature.Value.GetType().Name);
        }

        public static void ToXmlString(this IModifier modifier, StringBuilder stringBuilder)
        {
            if ((modifier == null) || (stringBuilder == null)) return;
            // Placeholder {5} precedes {4}, so display comes before the optional activation
            // attribute; when the state is None the null argument formats as empty and only a
            // space remains before the closing slash.
            stringBuilder.AppendFormat(CultureInfo.InvariantCulture, @"<modifier type=""{0}"" feature=""{1}"" value=""{2}"" unit=""{3}"" display=""{5}"" {4}/>", modifier.ModifiedFeatureType, modifier.Feature, modifier.Value, modifier.Unit, modifier.ActivationState == ModuleActivationTypesEnum.None ? null : string.Format(@"activation=""{0}""", modifier.ActivationState), modifier.DisplayName);
        }

        public static void ToXmlString(this ICondition<IExtension> condition, StringBuilder stringBuilder)
        {
            if ((condition == null) || (stringBuilder == null)) return;
            // Each condition becomes an extension element naming the extension's class and the
            // level it requires.
            stringBuilder.AppendFormat(CultureInfo.InvariantCulture, @"<extension name=""{0}"" level=""{1}""/>", condition.Extension.GetType().Name, condition.Level);
        }
        #endregion ToXmlString Overloads
    }
}
