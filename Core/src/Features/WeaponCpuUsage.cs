/*
 * Describes a Fitting-group CPU usage feature in the Traduction unit label_unit_TF.
 * SetModifiedValue multiplies Value by one plus the agent's extension PercentBonus total for
 * CpuUsage, then rounds to a whole number or two decimals by IsRounded.
 */
namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;
    
    public sealed class WeaponCpuUsage<T> : FeatureBase<object>
    {
        public WeaponCpuUsage()
        {
        }

        public WeaponCpuUsage(T value) : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Cpu usage";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Fitting;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.CpuUsage;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_TF;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // A null agent or robot returns early; robot is required here but never read in the
            // calculation.
            if (agent == null || robot == null)
            {
                return;
            }

            // Bonus value
            var quotiant = agent.Extensions.SumModifiersValues(FeatureTypesEnum.PercentBonus, this.FeatureType);

            // Value 25 with a PercentBonus sum of -0.2 gives 25 × 0.8 = 20; a sum of 0.1 would
            // give 27.5, kept as 27.5 unless IsRounded, which makes it 28.
            var value = (double)this.Value * (1 + quotiant);

            // Formula of calcul
            this.ModifiedValue = this.IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
