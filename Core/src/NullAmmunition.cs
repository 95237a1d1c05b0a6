/*
 * Provides one shared "no ammunition" object. A private constructor and a static readonly field
 * make Instance the only NullAmmunition there is, and its properties report the None size, group
 * and type and a localized "none" name. TextFittingImporter in this document puts this instance
 * first in a module's usable-ammunition list.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core
{
    public sealed class NullAmmunition : AmmunitionBase
    {
        /// <summary>
        /// Created once, when the type is initialized; every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly NullAmmunition _instance = new NullAmmunition();

        public static IAmmunition Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Private, so no code outside this class can create a second instance.
        /// </summary>
        private NullAmmunition()
        {
        }

        /// <summary>
        /// Returns null rather than an empty sequence, so code that enumerates Features without
        /// checking for null will fail.
        /// </summary>
        public override IEnumerable<IFeature<object>> Features
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Reports false, matching the null Features above.
        /// </summary>
        public override bool HasFeatures
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Like Features, this returns null instead of an empty sequence.
        /// </summary>
        public override IEnumerable<IModifier> Modifiers
        {
            get
            {
                return null;
            }
        }

        public override bool HasVisibleModifiers
        {
            get
            {
                return false;
            }
        }

        public override string Name
        {
            get
            {
                return Traduction.label_none;
            }
        }

        public override string Description
        {
            get
            {
                // Description is null, while Name still returns text.
                return null;
            }
        }

        public override AmmunitionSizesEnum Size
        {
            get
            {
                return AmmunitionSizesEnum.None;
            }
        }

        public override AmmunitionGroupesEnum Group
        {
            get
            {
                return AmmunitionGroupesEnum.None;
            }
        }

        public override AmmunitionTypesEnum Type
        {
            get
            {
                return AmmunitionTypesEnum.None;
            }
        }

        /// <summary>
        /// Returns Name, so anything that displays this object through ToString shows the localized
        /// "none" label.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
