/*
 * Describes the optimal-range feature, measured in meters and placed in the Weapons group. Its
 * modified value scales the base Value by the percentage bonuses that the robot's modifiers sum
 * together with the agent's extensions.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Features
{
    /// <summary>
    /// Feature: Optimal range.
    /// </summary>
    public sealed class EcmOptimal<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public EcmOptimal()
        {
        }

        public EcmOptimal(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Optimal range"; }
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
            get { return FeaturesEnum.EcmOptimal; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_meters; }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// The method multiplies rather than divides, so a positive sum lengthens the range. For
        /// example, Value 1000 with a sum of 0.1 gives 1100, and 333 with 0.05 gives 349.65, stored
        /// as 350 when IsRounded is set and as 349.65 otherwise.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If either argument is null, ModifiedValue is left untouched.
            if (robot == null || agent == null)
                return;

            // Извлекаем суммарный модификатор бонусов напарников.
            var modifier = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.AdditionalPercent, this.FeatureType);

            // Вычисляем значение с учётом модификатора.
            var modified = (Double)this.Value * (1.0 + modifier);

            // Устанавливаем модифицированное значение.
            this.ModifiedValue = (this.IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2));
        }

        #endregion Methods
    }
}
