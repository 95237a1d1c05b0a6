/*
 * Describes a cycle time in seconds for the Weapons group, shortened in two stages. The first
 * stage uses the percentage bonuses summed from the agent's extensions, and the second uses those
 * the robot's modifiers sum together with the same extensions.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Features
{
    /// <summary>
    /// Feature: Cycle time.
    /// </summary>
    public sealed class HarvesterCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public HarvesterCycleTime()
        {
        }

        public HarvesterCycleTime(T value)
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
            get { return FeaturesEnum.HarvesterCycleTime; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_sec; }
        }

        #endregion Properties

        #region Methods

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // A missing agent or robot returns before any work is done, so ModifiedValue stays as
            // it was.
            if (agent == null || robot == null)
                return;

            // Dividing by 1 plus the sum means a bonus of 0.25 cuts the time to 80 percent rather
            // than 75. For example, Value 10 gives 8 after this stage, a second-stage sum of 0.6
            // then gives 5, and the result is stored rounded to a whole number or to two decimals
            // depending on IsRounded.
            var total = agent.Extensions.SumModifiersValues(FeatureTypesEnum.AdditionalPercent, this.FeatureType);
            var mod = (Double)Value;

            // Вычисляем значение с учётом модификатора напавта.
            var modified = mod / (1.0 + total);

            // Извлекаем суммарный модификатор бонусов напарников.
            var modifier = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.AdditionalPercent, this.FeatureType);

            // Вычисляем значение с учётом модификатора.
            modified = modified / (1.0 + modifier);

            // Устанавливаем модифицированное значение.
            ModifiedValue = (IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2));
        }

        #endregion Methods
    }
}
