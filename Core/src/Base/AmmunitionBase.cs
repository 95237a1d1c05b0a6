using System;
using System.Collections.Generic;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Base
{
    /// <summary>
    /// Base of every ammunition: name, description, size, group, type, features and modifiers,
    /// all fixed at construction.
    /// </summary>
    public abstract class AmmunitionBase : PropertyChangedBase, IAmmunition
    {
        private readonly string _name;
        private readonly string _description;
        private readonly AmmunitionSizesEnum _size;
        private readonly AmmunitionGroupesEnum _groupe;
        private readonly AmmunitionTypesEnum _type;
        private readonly IEnumerable<IFeature<object>> _features;
        private readonly IEnumerable<IModifier> _modifiers;

        protected AmmunitionBase() { }

        protected AmmunitionBase(string name, string description, AmmunitionSizesEnum size, AmmunitionGroupesEnum groupe,
                                 AmmunitionTypesEnum type, IEnumerable<IFeature<object>> features,
                                 IEnumerable<IModifier> modifiers = null)
        {
            _name = name;
            _description = description;
            _size = size;
            _groupe = groupe;
            _type = type;
            _features = features ?? new IFeature<object>[0];
            _modifiers = modifiers ?? new IModifier[0];
        }

        /// <summary>
        /// Each lazy feature is created on first read and then kept, so every enumeration yields
        /// the same instances. Without features the ammunition has none.
        /// </summary>
        protected AmmunitionBase(string name, string description, AmmunitionSizesEnum size, AmmunitionGroupesEnum groupe,
                                 AmmunitionTypesEnum type, IEnumerable<LazyFeature> features = null,
                                 IEnumerable<IModifier> modifiers = null)
            : this(name, description, size, groupe, type, (features ?? new LazyFeature[0]).Select(f => f.Feature), modifiers)
        {
        }

        public virtual IEnumerable<IFeature<object>> Features
        {
            get { return _features; }
        }

        public virtual bool HasFeatures
        {
            get { return Features != null && Features.Any(); }
        }

        public virtual IEnumerable<IModifier> Modifiers
        {
            get { return _modifiers; }
        }

        public virtual bool HasVisibleModifiers
        {
            get { return Modifiers != null && Modifiers.Any(m => m.IsVisible); }
        }

        public virtual string Name
        {
            get { return _name; }
        }

        public virtual string Description
        {
            get { return _description; }
        }

        public virtual AmmunitionSizesEnum Size
        {
            get { return _size; }
        }

        public virtual AmmunitionGroupesEnum Group
        {
            get { return _groupe; }
        }

        public virtual AmmunitionTypesEnum Type
        {
            get { return _type; }
        }

        /// <summary>
        /// A fresh instance of the same ammunition, with features of its own. The "no ammunition"
        /// singleton is returned as is, since callers compare against NullAmmunition.Instance.
        /// </summary>
        public object Clone()
        {
            return this is NullAmmunition ? this : Activator.CreateInstance(GetType());
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
