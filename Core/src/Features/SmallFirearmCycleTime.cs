using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Represents the small firearm cycle time.
    /// </summary>
    [Serializable]
    public sealed class SmallFirearmCycleTime<T> : FeatureBase<object>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SmallFirearmCycleTime&lt;T&gt;"/> class.
        /// </summary>
        public SmallFirearmCycleTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SmallFirearmCycleTime&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public SmallFirearmCycleTime(T value)
            : base(value)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the name of the feature.
        /// </summary>
        /// <value>The name of the feature.</value>
        public override string Name
        {
            get
            {
                return "Cycle time";
            }
        }

        /// <summary>
        /// Gets the type of the feature group.
        /// </summary>
        /// <value>The type of the feature group.</value>
        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Statistics;
            }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <value>The type of the feature.</value>
        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.SmallFirearmCycleTime;
            }
        }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <value>The unit.</value>
        public override string Unit
        {
            get
            {
                return Traduction.label_unit_sec;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the modified value.
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <param name="robot">The robot.</param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without a pilot and a robot there is nothing to apply, so the previously computed
            // modified value is kept unchanged.
            if (agent == null || robot == null)
                return;

            // Non-weapon and weapon skill bonuses divide the base separately, so they compound
            // rather than add: 10 / 1.1 / 1.2 gives about 7.58, not 10 / 1.3. Math.Abs makes a
            // negative modifier shorten the time as well.
            var result = (double)Value / (1 + Math.Abs(agent.Extensions.Where(e => e.Group != ExtensionGroupsEnum.Weapons).SumModifiersValues(FeatureTypesEnum.Base, FeatureType))) / (1 + Math.Abs(agent.Extensions.Where(e => e.Group == ExtensionGroupsEnum.Weapons).SumModifiersValues(FeatureTypesEnum.Base, FeatureType)));
            // Robot bonuses are summed against the pilot's skills and divide the time once more.
            result /= 1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Base, FeatureType));
            // Each small weapon module removes its own fraction of the running value, so two 10%
            // modules give 0.9 × 0.9 = 0.81 of the time, not 0.8.
            result = robot.Modules.Aggregate(result, (current, mod) => current - current * Math.Abs(mod.Value), FeatureTypesEnum.Base, FeatureType, ModuleGroupsEnum.SmallWeapons);

            // The value is kept to two decimals unless the feature asks for whole seconds, where
            // halves round away from zero.
            ModifiedValue = IsRounded ? Math.Round(result, 0, MidpointRounding.AwayFromZero) : Math.Round(result, 2);
        }
        #endregion
    }
}
