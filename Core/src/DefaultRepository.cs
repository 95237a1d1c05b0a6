using Core.Base;
using Core.Contracts.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Xml.XPath;


namespace Core
{
    /// <summary>
    /// Provides classes and methods for manipulation of instances of Core
    /// </summary>
    public sealed class DefaultRepository : IRepository
    {
        #region Constant
        /// <summary>
        /// Default sliding expiration, in minutes, for cached item instances.
        /// </summary>
        private const int DEFAULT_CACHE_DURATION = 1;
        private const string NAMESPACE_MODULE = "Core.Items.Modules.";
        private const string NAMESPACE_ROBOT = "Core.Items.Robots.";
        private const string NAMESPACE_AMMO = "Core.Items.Ammunitions.";

        /// <summary>
        /// The name is inserted verbatim into the XPath literal, so a name holding a double quote
        /// yields an invalid expression.
        /// </summary>
        private const string XPATH_MODULE_BY_NAME_FORMAT = "//module[text()=\"{0}\"]";
        private const string XPATH_ROBOT_BY_NAME_FORMAT = "//robot[text()=\"{0}\"]";
        private const string XPATH_AMMO_BY_NAME_FORMAT = "//ammunition[text()=\"{0}\"]";

        #endregion

        #region Variables

        private bool _isDisposed;

        private MemoryCache _cache;
        private CacheItemPolicy _defaultCachePolicy;
        private XPathExpression _xpathModules;
        private XPathExpression _xpathRobots;
        private XPathExpression _xpathAmmos;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultRepository"/> class.
        /// </summary>
        /// <param name="duration">duration in minutes</param>
        public DefaultRepository(int duration = DEFAULT_CACHE_DURATION)
        {
            // Every instance creates its own named MemoryCache; Dispose releases it.
            _cache = new MemoryCache("Repository");
            // Sliding expiration: an entry unread for the whole duration is dropped and is rebuilt
            // on the next request.
            _defaultCachePolicy = new CacheItemPolicy
                                        {
                                            Priority = CacheItemPriority.Default,
                                            SlidingExpiration = TimeSpan.FromMinutes(duration)
                                        };
            // Compiled once for the full enumerations; the name lookups build their expressions
            // per call.
            _xpathModules = XPathExpression.Compile("/modules//module");
            _xpathRobots = XPathExpression.Compile("/robots//robot");
            _xpathAmmos = XPathExpression.Compile("/ammunitions//ammunition");
        }

        #endregion

        #region Metods and Functions

        public void Initialize()
        {
        }

        private enum ItemTypeEnum
        {
            Robot,
            Module,
            Ammunition
        }
        #endregion

        #region Implementation of IDisposable
        /// <summary>
        /// Performs tasks associated with freeing, releasing, or resetting managed resources.
        /// </summary>
        public void Dispose()
        {
            // The flag is set before the cache is released, so every public member throws from
            // this point on.
            GC.SuppressFinalize(this);
            _isDisposed = true;

            if (_cache != null) _cache.Dispose();

            _xpathModules = null;
            _xpathRobots = null;
            _xpathAmmos = null;
            _defaultCachePolicy = null;
            _cache = null;
        }
        #endregion

        #region Implementation of IRepository
        /// <summary>
        /// Return a value for control if the object is disposed
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the object is disposed, <see langword="false"/> if the object is usable.
        /// </returns>
        public bool IsDisposed
        {
            get { return _isDisposed; }
        }

        /// <summary>
        /// Returns an enumerator of <see cref="IRobot"/> corresponding to the contents of the index.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/> where T is <see cref="IRobot"/> which corresponds to the contents of the index.</returns>
        public IEnumerable<IRobot> Robots
        {
            get
            {
                this.ThrowIfDisposed();
                return this.EnumerateAll<IRobot>(ItemTypeEnum.Robot);
            }
        }

        /// <summary>
        /// Returns an enumerator of <see cref="IModule"/> corresponding to the contents of the index.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/> where T is <see cref="IModule"/> which corresponds to the contents of the index.</returns>
        public IEnumerable<IModule> Modules
        {
            get
            {
                this.ThrowIfDisposed();
                return this.EnumerateAll<IModule>(ItemTypeEnum.Module);
            }
        }

        /// <summary>
        /// Returns an enumerator of <see cref="IAmmunition"/> corresponding to the contents of the index.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/> where T is <see cref="IAmmunition"/> which corresponds to the contents of the index.</returns>
        public IEnumerable<IAmmunition> Ammunitions
        {
            get
            {
                this.ThrowIfDisposed();
                return EnumerateAll<IAmmunition>(ItemTypeEnum.Ammunition);
            }
        }

        /// <summary>
        /// Load an object by its identifier.
        /// </summary>
        /// <typeparam name="T">Instance type</typeparam>
        /// <param name="name">the identifier to be loaded.</param>
        /// <returns>null if the identifier is unknown, or the instance of the object named.</returns>
        public T LoadByName<T>(string name) where T : class, ICloneable
        {
            this.ThrowIfDisposed();

            XPathNavigator xpathNavigator = null;

            // Only the interface types IRobot, IModule and IAmmunition are recognised; any other T
            // leaves the navigator null and returns null.
            if (typeof(T) == typeof(IRobot))
                xpathNavigator = CreateRobotsNavigator().SelectSingleNode(string.Format(XPATH_ROBOT_BY_NAME_FORMAT, name));
            else if (typeof(T) == typeof(IModule))
                xpathNavigator = CreateModulesNavigator().SelectSingleNode(string.Format(XPATH_MODULE_BY_NAME_FORMAT, name));
            else if (typeof(T) == typeof(IAmmunition))
                xpathNavigator = CreateAmmunitionsNavigator().SelectSingleNode(string.Format(XPATH_AMMO_BY_NAME_FORMAT, name));

            // Nodes without attributes carry no type attribute to resolve, so they count as
            // unknown.
            if (xpathNavigator == null || xpathNavigator.HasAttributes == false)
                return null;

            var tmp = LoadByType<T>(xpathNavigator.GetAttribute("type", ""));

            // Callers receive a clone, so changes never reach the cached instance shared by later
            // loads.
            return (tmp == null) ? null : (T) tmp.Clone();
        }

        /// <summary>
        /// Load items (modules or robots) by xpath request
        /// </summary>
        /// <typeparam name="T">Instance type</typeparam>
        /// <param name="xpath">inspection expression in the data file</param>
        /// <returns>an IEnumerable containing the items corresponding to the query</returns>
        public IEnumerable<T> LoadByPath<T>(string xpath) where T : class, ICloneable
        {
            this.ThrowIfDisposed();

            XPathNodeIterator xpathNodeIterator = null;

            if (typeof(T) == typeof(IRobot))
                xpathNodeIterator = CreateRobotsNavigator().Select(xpath);
            else if (typeof(T) == typeof(IModule))
                xpathNodeIterator = CreateModulesNavigator().Select(xpath);
            else if (typeof(T) == typeof(IAmmunition))
                xpathNodeIterator = CreateAmmunitionsNavigator().Select(xpath);

            // Unlike LoadByName, yielded items are the cached instances themselves, not clones.
            if (xpathNodeIterator != null)
                while (xpathNodeIterator.MoveNext())
                    if (xpathNodeIterator.Current != null && xpathNodeIterator.Current.HasAttributes)
                        yield return LoadByType<T>(xpathNodeIterator.Current.GetAttribute("type", ""));
        }

        /// <summary>
        /// Check if a module or robot exists
        /// </summary>
        /// <typeparam name="T">Instance type</typeparam>
        /// <param name="name">name of the module or robot</param>
        /// <param name="instance">Instance of the item</param>
        /// <returns>true if then item exists</returns>
        public bool Exists<T>(string name,out T instance) where T: class, ICloneable
        {
            this.ThrowIfDisposed();
            instance = LoadByName<T>(name);
            
            return (instance != null);
        }

        #endregion

        #region Helpers
        /// <summary>
        /// Lazy iterator: the disposal check and the XML parsing run only when enumeration starts,
        /// not when the property is read.
        /// </summary>
        private IEnumerable<T> LoadByPath<T>(XPathExpression expression, ItemTypeEnum itemType) where T : class, ICloneable
        {
            this.ThrowIfDisposed();

            XPathNodeIterator xpathNodeIterator = null;

            switch (itemType)
            {
                case ItemTypeEnum.Robot:
                    xpathNodeIterator = CreateRobotsNavigator().Select(expression);
                    break;
                case ItemTypeEnum.Module:
                    xpathNodeIterator = CreateModulesNavigator().Select(expression);
                    break;
                case ItemTypeEnum.Ammunition:
                    xpathNodeIterator = CreateAmmunitionsNavigator().Select(expression);
                    break;
            }

            if (xpathNodeIterator != null)
                while (xpathNodeIterator.MoveNext())
                    if (xpathNodeIterator.Current != null && xpathNodeIterator.Current.HasAttributes)
                        yield return LoadByType<T>(xpathNodeIterator.Current.GetAttribute("type", ""));
        }

        /// <summary>
        /// The type attribute is a class name relative to the item namespace; the full name is both
        /// the cache key and the type to create.
        /// </summary>
        private T LoadByType<T>(string typeName) where T : class
        {
            string typeFullName = null;

            if (typeof(T) == typeof(IRobot))
                typeFullName = NAMESPACE_ROBOT + typeName;
            else if (typeof(T) == typeof(IModule))
                typeFullName = NAMESPACE_MODULE + typeName;
            else if (typeof(T) == typeof(IAmmunition))
                typeFullName = NAMESPACE_AMMO + typeName;

            if (string.IsNullOrEmpty(typeFullName))
                return null;

            // Type.GetType is called without throwing, so an unknown name returns null and
            // Activator.CreateInstance then throws.
            return !_cache.Contains(typeFullName)
                    ? (T) CacheInstance(typeFullName, Activator.CreateInstance(Type.GetType(typeFullName, false, false)))
                    : (T) _cache[typeFullName];
        }

        /// <summary>
        /// Add leaves an existing entry unchanged if the key is already present, yet this still
        /// returns the new instance.
        /// </summary>
        private T CacheInstance<T>(string key, T instance) where T : class
        {
            _cache.Add(new CacheItem(key, instance), _defaultCachePolicy);
            return instance;
        }

        /// <summary>
        /// Chooses the compiled expression that selects every item of the given kind.
        /// </summary>
        IEnumerable<T> EnumerateAll<T>(ItemTypeEnum itemType) where T : class, ICloneable
        {
            switch (itemType)
            {
                case ItemTypeEnum.Robot: return LoadByPath<T>(_xpathRobots, itemType);
                case ItemTypeEnum.Module: return LoadByPath<T>(_xpathModules, itemType);
                case ItemTypeEnum.Ammunition: return LoadByPath<T>(_xpathAmmos, itemType);
                default: return null;
            }
        }

        /// <summary>
        /// The embedded resource is parsed again on each call; nothing keeps the document between
        /// lookups.
        /// </summary>
        private static XPathNavigator CreateModulesNavigator()
        {
            return new XPathDocument(typeof(ModuleBase).Assembly.GetManifestResourceStream(NAMESPACE_MODULE + "modules.xml")).CreateNavigator();
        }

        private static XPathNavigator CreateRobotsNavigator()
        {
            return new XPathDocument(typeof(RobotBase).Assembly.GetManifestResourceStream(NAMESPACE_ROBOT + "robots.xml")).CreateNavigator();
        }

        private static XPathNavigator CreateAmmunitionsNavigator()
        {
            return new XPathDocument(typeof(AmmunitionBase).Assembly.GetManifestResourceStream(NAMESPACE_AMMO + "ammunitions.xml")).CreateNavigator();
        }

        #endregion
    }
}
