/*
 * Describes an accumulator-recharge-time modification in the Attack group. The value is held as a
 * fraction and displayed as a percentage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class NexusModuleAccumulatorRechargeTimeModification<T> : FeatureBase<object>
    {
        public NexusModuleAccumulatorRechargeTimeModification() { }
        public NexusModuleAccumulatorRechargeTimeModification(T value) : base(value) { }

        public override string Name        
        {
            get { return "Accumulator recharge time"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ModuleAccumulatorRechargeTime; }
        }

        public override string Unit        
        {
            get { return Traduction.label_unit_percent; }
        }

        /// <summary>
        /// Uses ModifiedValue when IsModified is set and Value otherwise, times 100 and followed by
        /// the unit. For example, 0.5 displays as 50 and the percent label.
        /// </summary>
        public override string FormattedValue
        {
            get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100d : (double)Value * 100d), Unit); }
        }
    }
}
