/*
 * Describes a small laser cycle time in seconds for the Weapons group, shortened in four chained
 * stages. The stages are the non-squad-commanding extensions, the squad-commanding extensions, the
 * robot's modifiers combined with the agent's extensions, and the robot's general-weapons modules.
 */
using System;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Features
{
    /// <summary>
    /// Feature: Cycle time.
    /// </summary>
    public sealed class SmallLaserCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public SmallLaserCycleTime()
        {
        }

        public SmallLaserCycleTime(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Cycle time"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return Contracts.Enums.FeatureGroupsEnum.Weapons;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SmallLaserCycleTime; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_sec; }
        }

        #endregion Properties

        #region Methods

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;

            // Извлекаем суммарный модификатор бонусов напарников.
            var total = (Double)this.Value;
            // Absolute values are taken below, so a sum of -0.1 shortens the time exactly as a sum
            // of 0.1 does. Splitting the extensions by group makes the two buckets divide one
            // after the other instead of adding together.
            var squad_buff = agent.Extensions.Where(e => e.Group != ExtensionGroupsEnum.SquadCommanding).SumModifiersValues(FeatureTypesEnum.AdditionalPercent, this.FeatureType);
            var squad_control_buff = agent.Extensions.Where(e => e.Group == ExtensionGroupsEnum.SquadCommanding).SumModifiersValues(FeatureTypesEnum.AdditionalPercent, this.FeatureType);

            // The divisions are chained: Value 4 with bucket sums of 0.1 and 0.25 gives 4 / 1.1 /
            // 1.25, about 2.909.
            total = total / (1.0 + Math.Abs(squad_buff)) / (1.0 + Math.Abs(squad_control_buff));

            // Извлекаем суммарный модификатор бонусов.
            total = total / (1.0 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.AdditionalPercent, this.FeatureType)));

            // Each step that the overload passes in removes the fraction |mod.Value| of the
            // running total, not of the start. So two 0.05 modules turn 2.909 into about 2.625,
            // which is stored as 2.63 when IsRounded is not set.
            total = robot.Modules
                .Aggregate(total,
                    (current, mod) => { return current - (current * Math.Abs(mod.Value)); },
                    FeatureTypesEnum.AdditionalPercent,
                    this.FeatureType,
                    ModuleGroupsEnum.GeneralWeapons);

            // Устанавливаем модифицированное значение.
            this.ModifiedValue = (this.IsRounded ? Math.Round(total, 0, MidpointRounding.AwayFromZero) : Math.Round(total, 2));
        }

        #endregion Methods
    }
}
