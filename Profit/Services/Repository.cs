namespace Profit.Services
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Caching;
    using System.Xml.XPath;

    using Core;
    using Core.Base;
    using Core.Contracts.Interfaces;

    using Profit.Services;

    /// <summary>
    /// Repository of loaded entities stored in Xml files.
    /// </summary>
    public static class Repository
    {
        #region Constants

        /// <summary>
        /// Name of the agents file, in the folder of the PathAgents setting
        /// </summary>
        private const string FILEPATH_AGENTS = "agents.xml";

        /// <summary>
        /// Name of the fittings file, in the folder of the PathFittings setting
        /// </summary>
        private const string FILEPATH_FITTINGS = "fittings.xml";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Observable collection of agents
        /// </summary>
        static readonly ObservableCollection<IAgent> _agents;

        /// <summary>
        /// list of ship configurations
        /// </summary>
        static ObservableCollection<IFitting> _fittings = null;

        /// <summary>
        /// The catalogue of robots, modules and ammunitions
        /// </summary>
        private static readonly DefaultRepository _default = new DefaultRepository();

        private static readonly XPathDocument ModulesDocument;
        private static readonly XPathDocument RobotsDocument;

        private static readonly Assembly ModulesAssembly;
        private static readonly Assembly RobotsAssembly;

        private static readonly CacheItemPolicy DefaultCachePolicy;

        private static readonly MemoryCache ModulesCache;
        private static readonly MemoryCache RobotsCache;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The agents file is read first, before the embedded catalogues and the caches are set up.
        /// </summary>
        static Repository()
        {
            // initialize elements
            _agents = new ObservableCollection<IAgent>();

            // load agents
            _agents.Load(AgentsFile);

            ModulesAssembly = Assembly.GetAssembly(typeof(ModuleBase));
            RobotsAssembly = Assembly.GetAssembly(typeof(RobotBase));

            // The embedded catalogues are parsed once here and only read after that.
            ModulesDocument = new XPathDocument(ModulesAssembly.GetManifestResourceStream("Core.Items.Modules.modules.xml"));
            RobotsDocument = new XPathDocument(RobotsAssembly.GetManifestResourceStream("Core.Items.Robots.robots.xml"));

            ModulesCache = new MemoryCache("Modules");
            RobotsCache = new MemoryCache("Robots");

            // This one policy is shared by every entry in both caches. An entry idles out one
            // minute after its last access, and the next load then builds a fresh instance, so
            // callers can get different objects for the same key over time.
            DefaultCachePolicy = new CacheItemPolicy { Priority = CacheItemPriority.Default, SlidingExpiration = TimeSpan.FromMinutes(1), RemovedCallback = OnCachedItemRemoved };
        }

        #endregion Constructors

        #region Methods

        private static void OnCachedItemRemoved(CacheEntryRemovedArguments e)
        {
        }

        /// <summary>
        /// Builds a quoted XPath string literal for the given value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToXPathLiteral(string value)
        {
            // A value with no double quote fits inside double quotes as it is.
            if (!value.Contains("\"")) return "\"" + value + "\"";
            // A value with double quotes but no single quote fits inside single quotes.
            if (!value.Contains("'")) return "'" + value + "'";
            // When the value holds both quote kinds, it is split at each double quote and rebuilt
            // with concat(). For a"b' this gives concat("a", '"', "b'").
            return "concat(\"" + value.Replace("\"", "\", '\"', \"") + "\")";
        }

        /// <summary>
        /// Initializes a repository of element of a given type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static IEnumerable<T> Initialize<T>()
        {
            var assembly = Assembly.GetAssembly(typeof(T));
            // Only types that derive directly from T are picked up, not deeper subclasses. Each
            // one needs a public parameterless constructor for Activator.
            return assembly.GetExportedTypes().Where(t => t.BaseType == typeof(T)).Select(Activator.CreateInstance).Cast<T>();
        }

        /// <summary>
        /// Loads a module defined from the given xpath from xml file
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IModule LoadModule(string type)
        {
            if (string.IsNullOrEmpty(type)) return null;

            // The key is also the full type name that is looked up in the modules assembly. An
            // unknown type makes GetType return null, and CreateInstance then throws.
            string key = string.Format("Core.Items.Modules.{0}", type);

            // not loaded in cache yet
            if (!ModulesCache.Contains(key)) ModulesCache.Add(key, Activator.CreateInstance(ModulesAssembly.GetType(key)), DefaultCachePolicy);

            // Every caller gets the same cached instance until the entry expires.
            return ModulesCache[key] as IModule;
        }

        /// <summary>
        /// Loads a lazy list of modules defined from the given xpath from xml file
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public static IEnumerable<IModule> LoadModuleByXPath(string xpath)
        {
            // Evaluation is lazy: the XPath runs only once the result is enumerated.
            XPathNodeIterator xnav = ModulesDocument.CreateNavigator().Select(xpath);
            while (xnav.MoveNext())
            {
                if (xnav.Current == null) yield return null; // execute yield return null once.
                else yield return LoadModule(xnav.Current.GetAttribute("type", string.Empty));
            }
        }

        /// <summary>
        /// Loads a module defined from the given xpath from xml file
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IModule LoadModuleByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;

            // The name is quoted through ToXPathLiteral, so names that contain quotes still form a
            // valid expression.
            XPathNavigator xnav = ModulesDocument.CreateNavigator().SelectSingleNode(string.Format(@"//*/module[text()={0}]", ToXPathLiteral(name)));
            // An element with no attributes cannot carry a type, so it is treated as not found.
            if ((xnav == null) || !xnav.HasAttributes) return null;

            return LoadModule(xnav.GetAttribute("type", string.Empty));
        }

        /// <summary>
        /// <summary>
        /// Loads a lazy list of robot factions defined from the given xpath from xml file
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        /// </summary>
        public static IEnumerable<Core.Contracts.Enums.FactionsEnum> LoadRobotFactions(string xpath)
        {
            XPathNodeIterator nav = RobotsDocument.CreateNavigator().Select(xpath);
            while (nav.MoveNext())
            {
                // The element name must match an enum member exactly, or Enum.Parse throws.
                if (nav.Current != null) yield return (Core.Contracts.Enums.FactionsEnum)Enum.Parse(typeof(Core.Contracts.Enums.FactionsEnum), nav.Current.Name);
            }
        }

        /// <summary>
        /// <summary>
        /// Loads a lazy list of robot sizes defined from the given xpath from xml file
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        /// </summary>
        public static IEnumerable<Core.Contracts.Enums.RobotSizesEnum> LoadRobotSizes(string xpath)
        {
            XPathNodeIterator nav = RobotsDocument.CreateNavigator().Select(xpath);
            while (nav.MoveNext())
            {
                // The element name must match an enum member exactly, or Enum.Parse throws.
                if(nav.Current != null) yield return (Core.Contracts.Enums.RobotSizesEnum)Enum.Parse(typeof(Core.Contracts.Enums.RobotSizesEnum), nav.Current.Name);
            }
        }

        /// <summary>
        /// Loads a lazy list of robots defined from the given xpath from xml file
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public static IEnumerable<IRobot> LoadRobots(string xpath)
        {
            XPathNodeIterator nav = RobotsDocument.CreateNavigator().Select(xpath);
            while (nav.MoveNext())
            {
                if (nav.Current == null) yield return null; // execute yield return null once.
                else yield return LoadRobotByType(nav.Current.GetAttribute("type", string.Empty));
            }
        }

        /// <summary>
        /// Loads a robot by given name
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public static IRobot LoadRobotByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;

            XPathNavigator xnav = RobotsDocument.CreateNavigator().SelectSingleNode(string.Format(@"//*/robot[text()={0}]", ToXPathLiteral(name)));
            if ((xnav == null) || !xnav.HasAttributes) return null;

            return LoadRobotByType(xnav.GetAttribute("type", string.Empty));
        }

        /// <summary>
        /// Loads a robot defined from the given xpath from xml file
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IRobot LoadRobotByType(string type)
        {
            if (string.IsNullOrEmpty(type)) return null;

            // The key is also the full type name in the robots assembly. An unknown type makes
            // GetType return null, and CreateInstance then throws.
            string key = string.Format("Core.Items.Robots.{0}", type);

            // not loaded in cache yet
            if (!RobotsCache.Contains(key)) RobotsCache.Add(key, Activator.CreateInstance(RobotsAssembly.GetType(key)), DefaultCachePolicy);

            return RobotsCache[key] as IRobot;
        }

        /// <summary>
        /// Loads a module of the catalogue from a fitting line, "module name" or "module name,
        /// ammunition name". Returns null for an unknown module; an unknown ammunition leaves the
        /// module unloaded.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IModule GetModule(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;

            var parts = value.Split(new[] { ',' }, 2);
            var module = Default.LoadByName<IModule>(parts[0].Trim());
            if (module == null) return null;

            if (module.CanHaveAmmunitions)
            {
                module.LoadUsableAmmunitions();
                if (parts.Length > 1 && module.UsableAmmunitions != null)
                {
                    module.Ammunitions = module.UsableAmmunitions.FirstOrDefault(a => string.Equals(a.Name, parts[1].Trim(), StringComparison.InvariantCultureIgnoreCase));
                }
            }

            return module;
        }

        /// <summary>
        /// Saves the agents to disk
        /// </summary>
        public static void SaveAgents()
        {
            Agents.Save(AgentsFile);
        }

        /// <summary>
        /// Saves the fittings to disk and optionally reloads them
        /// </summary>
        /// <param name="reload"></param>
        public static void SaveFittings(bool reload)
        {
            // If the fittings were never read through the property, there is nothing to save and
            // the file is left as it is.
            if (_fittings == null) return;

            _fittings.Save(FittingsFile);

            if (reload)
            {
                // A reload swaps in new instances. Any references to the old fittings that are
                // held elsewhere no longer belong to the collection.
                _fittings.Clear();
                _fittings.Load(FittingsFile);
            }
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The catalogue of robots, modules and ammunitions
        /// </summary>
        public static DefaultRepository Default { get { return _default; } }

        /// <summary>
        /// The agents file, in the folder the settings name
        /// </summary>
        internal static string AgentsFile { get { return Path.Combine(Profit.Properties.Settings.Default.PathAgents, FILEPATH_AGENTS); } }

        /// <summary>
        /// The fittings file, in the folder the settings name
        /// </summary>
        internal static string FittingsFile { get { return Path.Combine(Profit.Properties.Settings.Default.PathFittings, FILEPATH_FITTINGS); } }

        /// <summary>
        /// List of loaded agents
        /// </summary>
        public static ObservableCollection<IAgent> Agents { get { return _agents; } }

        /// <summary>
        /// List of robots and module configurations (fittings)
        /// </summary>
        public static ObservableCollection<IFitting> Fittings { get
        {
            // Fittings are read from disk only on first access.
            if (_fittings == null)
            {
                _fittings = new ObservableCollection<IFitting>();
                _fittings.Load(FittingsFile);
            }

            // return fittings
            return _fittings;
        } }

        #endregion Properties
    }
}
