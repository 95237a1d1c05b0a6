/*
 * Defines the small missile launcher damage feature: a literal name, the CyclingTime group, its
 * own FeaturesEnum kind and a percent unit from Traduction. Value storage and display come from
 * FeatureBase.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class SmallMissileLauncherDamage<T> : FeatureBase<object>
    {
        public SmallMissileLauncherDamage() { }

        public SmallMissileLauncherDamage(T value) : base(value) { }

        public override string Name
        {
            get { return "Damage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.CyclingTime; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SmallMissileLauncherDamage; }
        }

        public override string Unit
        {
            // No FormattedValue override exists, so the base formatting shows the raw value beside
            // this percent label, unscaled.
            get { return Traduction.label_unit_percent; }
        }
    }
}
