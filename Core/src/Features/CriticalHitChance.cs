/*
 * Describes a Hardware-group feature with a percent unit. Its modified value is built from the
 * additive modifiers on the agent's extensions and the robot's modules, not from the stored Value.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Features
{
    /// <summary>
    /// Feature: Critical hit chance.
    /// </summary>
    public sealed class CriticalHitChance<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public CriticalHitChance()
        {
        }

        public CriticalHitChance(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Critical hit chance"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return Contracts.Enums.FeatureGroupsEnum.Hardware;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.CriticalHitChance; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_percent; }
        }

        #endregion Properties

        #region Methods

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If the agent or the robot is missing, the method returns early and ModifiedValue
            // keeps whatever it held before.
            if (agent == null || robot == null)
                return;

            var modifier = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Additional, this.FeatureType)
                + robot.Modules.SumModifiersValues(FeatureTypesEnum.Additional, this.FeatureType);

            // The result is the bare sum with no rounding: 0.25 from extensions plus 0.25 from
            // modules gives 0.5.
            this.ModifiedValue = modifier;
        }

        public override String FormattedValue
        {
            // Values are stored as fractions and scaled by 100 in the current culture, so 0.5
            // shows as 50 followed by the percent unit label. ModifiedValue is shown only when
            // IsModified is set, and Value otherwise.
            get { return String.Format("{0} {1}", (IsModified ? (Double)ModifiedValue * 100.0 : (Double)Value * 100.0), Unit); }
        }

        #endregion Properties
    }
}
