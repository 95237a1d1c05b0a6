/*
 * Describes the CPU usage of a shield in the Shield group, shown with the label_unit_TF resource.
 * The value is scaled only by percentage modifiers from the agent's extensions, and neither the
 * robot's modules nor its modifiers are consulted.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Features
{
    /// <summary>
    /// Feature: Cpu usage.
    /// </summary>
    public sealed class ShieldCpuUsage<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public ShieldCpuUsage()
        {
        }

        public ShieldCpuUsage(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Cpu usage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return Contracts.Enums.FeatureGroupsEnum.Shield;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ShieldCpuUsage; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_TF; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Multiplies by 1 plus the sum, so a negative sum lowers usage. For example, Value 40 with
        /// a sum of -0.1 gives 36, and 25 with -0.05 gives 23.75, stored as 24 when IsRounded is
        /// set.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If the agent or the robot is null, ModifiedValue is left unchanged.
            if (agent == null || robot == null)
                return;

            // Извлекаем суммарный модификатор бонусов.
            var total = agent.Extensions.SumModifiersValues(FeatureTypesEnum.AdditionalPercent, this.FeatureType);

            // Вычисляем значение с учётом модификатора.
            var modified = (Double)this.Value * (1.0 + total);

            // Устанавливаем модифицированное значение.
            this.ModifiedValue = (this.IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2));
        }

        #endregion Methods
    }
}
