/*
 * Describes a Navigation-group feature whose modified value is taken from the robot's modules
 * alone and shown as a percentage. SetModifiedValue stores the module total in ModifiedValue, and
 * FormattedValue prints that or Value, depending on IsModified, scaled by 100.
 */
using System;

namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;

    public sealed class DemobilizerResistance<T> : FeatureBase<object>
    {
        public DemobilizerResistance()
        {
        }

        public DemobilizerResistance(T value) : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Demobilizer resistance";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Navigation;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.DemobilizerResistance;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_percent;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // A missing agent or robot leaves ModifiedValue as it was; agent is checked here but
            // never read afterwards.
            if (agent == null || robot == null)
            {
                return;
            }

            // Bonus value
            var quotiant = robot.Modules.SumModifiersValues(FeatureTypesEnum.AttributeModification, this.FeatureType);

            // The module sum is not multiplied by Value, so ModifiedValue is the total itself: a
            // sum of 0.254 becomes 0.25 with two-place rounding; with IsRounded, midpoints go away
            // from zero, so 0.5 becomes 1.
            this.ModifiedValue = this.IsRounded ? Math.Round(quotiant, 0, MidpointRounding.AwayFromZero) : Math.Round(quotiant, 2);
        }

        public override string FormattedValue
        {
            get
            {
                // Both branches scale by 100 to show the fraction as a percentage: a ModifiedValue
                // of 0.25 prints as 25, a space, then the unit text.
                return string.Format("{0} {1}", this.IsModified ? (double)this.ModifiedValue * 100 : (double)this.Value * 100, this.Unit);
            }
        }
    }
}
