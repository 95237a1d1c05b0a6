/*
 * Defines the agent-group locking range bonus tied to the remote sensor amplifier feature type,
 * held as a fraction and shown as a percentage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Traduction = Core.Resources.Traduction;

namespace Core.Features
{
    public sealed class RemoteSensorAmplifierLockingRangeBonus<T> : FeatureBase<object>
    {
        #region ● Constructors

        public RemoteSensorAmplifierLockingRangeBonus() { }

        public RemoteSensorAmplifierLockingRangeBonus(T value) : base(value) { }

        #endregion
        #region ● Overriding

        public override string Name { get { return "Locking range"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Agents; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.RemoteSensorAmplifier; } }
        public override string Unit { get { return Traduction.label_unit_percent; } }
        /// <summary>
        /// The modified value is shown once IsModified is set; with a base of 0.25 the text reads
        /// 25 and then the unit.
        /// </summary>
        public override string FormattedValue { get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100 : (double)Value * 100), Unit); } }

        #endregion
    }
}
