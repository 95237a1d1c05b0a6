/*
 * Describes missile launcher damage as a MissileLauncher-group feature measured in the Traduction
 * percent unit. It does not override SetModifiedValue, so modified values come from whatever
 * FeatureBase provides.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;


namespace Core.Features
{
    /// <summary>
    /// T only types the value constructor argument; the base is FeatureBase&lt;object&gt; whatever
    /// T is.
    /// </summary>
    public sealed class MissileLauncherDamage<T> : FeatureBase<object>
    {
        #region Constructors
        
        public MissileLauncherDamage() { }
        public MissileLauncherDamage(T value) : base(value) { }

        #endregion

        #region Properties
        public override string Name
        {
            get
            {
                return "Damage";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.MissileLauncher;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.MissileLauncherDamage;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_percent;
            }
        }

        #endregion
    }
}
