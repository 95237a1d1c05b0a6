/*
 * Describes a small missile launcher cycle time in seconds for the Weapons group, shortened only
 * by the percentage modifiers summed from the robot's modules. The agent is checked for null but
 * its extensions are not read.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Features
{
    /// <summary>
    /// Feature: Cycle time.
    /// </summary>
    public sealed class SmallMissileLauncherCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public SmallMissileLauncherCycleTime()
        {
        }

        public SmallMissileLauncherCycleTime(T value)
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
            get { return FeaturesEnum.SmallMissileLauncherCycleTime; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_sec; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The absolute value of the sum is used, so -0.2 and 0.2 both divide by 1.2. For example,
        /// Value 6 gives 5, and 7 gives 5.833..., stored as 6 when IsRounded is set and as 5.83
        /// otherwise.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Both arguments must be non-null, or else ModifiedValue is left as it was.
            if (agent == null || robot == null)
                return;

            // Извлекаем суммарный модификатор бонусов.
            var total = robot.Modules.SumModifiersValues(Contracts.Enums.FeatureTypesEnum.AdditionalPercent, this.FeatureType);

            // Вычисляем значение с учётом модификатора.
            var modified = (Double)this.Value / (1.0 + Math.Abs(total));

            // Устанавливаем модифицированное значение.
            this.ModifiedValue = (this.IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2));
        }

        #endregion Methods
    }
}
