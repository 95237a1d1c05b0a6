/*
 * Defines the medium missile launcher damage feature: the Damage group, a literal name and a
 * percent unit from Traduction. It inherits FeatureBase's formatting, which does not scale the
 * value here.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class MediumMissileLauncherDamage<T> : FeatureBase<object>
    {
        public MediumMissileLauncherDamage() { }

        public MediumMissileLauncherDamage(T value) : base(value) { }

        public override string Name
        {
            get { return "Damage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Damage; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.MediumMissileLauncherDamage; }
        }

        public override string Unit
        {
            // With no FormattedValue override, a stored 0.1 would show as-is next to the percent
            // label, not as 10.
            get { return Traduction.label_unit_percent; }
        }
    }
}
