using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Represents the medium magnetic weapon cycle time.
    /// </summary>
    [Serializable]
    public sealed class MediumMagneticWeaponCycleTime<T> : FeatureBase<object>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MediumMagneticWeaponCycleTime&lt;T&gt;"/> class.
        /// </summary>
        public MediumMagneticWeaponCycleTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MediumMagneticWeaponCycleTime&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public MediumMagneticWeaponCycleTime(T value)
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
                return FeaturesEnum.MediumMagneticWeaponCycleTime;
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
            // Without a pilot and a robot the modified value is left as it was.
            if (agent == null || robot == null)
                return;

            // Non-weapon and weapon skill sums each divide the base, so they multiply together: 10
            // / 1.1 / 1.2 is about 7.58. Math.Abs makes negative modifiers reduce the time too.
            var result = (double)Value / (1 + Math.Abs(agent.Extensions.Where(e => e.Group != ExtensionGroupsEnum.Weapons).SumModifiersValues(FeatureTypesEnum.Base, FeatureType))) / (1 + Math.Abs(agent.Extensions.Where(e => e.Group == ExtensionGroupsEnum.Weapons).SumModifiersValues(FeatureTypesEnum.Base, FeatureType)));
            // Robot bonuses, summed against the pilot's skills, divide the result once more.
            result /= 1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Base, FeatureType));
            // Modules are filtered by the small weapons group here, not a medium group; each one
            // removes its own fraction of the running value.
            result = robot.Modules.Aggregate(result, (current, mod) => current - current * Math.Abs(mod.Value), FeatureTypesEnum.Base, FeatureType, ModuleGroupsEnum.SmallWeapons);

            // The value is kept to two decimals unless IsRounded asks for whole seconds, with
            // halves rounded away from zero.
            ModifiedValue = IsRounded ? Math.Round(result, 0, MidpointRounding.AwayFromZero) : Math.Round(result, 2);
        }
        #endregion
    }
}
