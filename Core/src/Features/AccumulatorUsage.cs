/*
 * Describes a weapon-system stat for accumulator usage, with a fixed English name and a unit label
 * from Traduction.label_unit_AP. T only types the constructor argument; the value goes to
 * FeatureBase<object> and is held as an object. SetModifiedValue is not overridden, so the base
 * version applies.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class AccumulatorUsage<T> : FeatureBase<object>
    {
        public AccumulatorUsage()
        {
        }

        public AccumulatorUsage(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Accumulator usage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WeaponSystems; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.AccumulatorUsage; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_AP; }
        }
    }
}
