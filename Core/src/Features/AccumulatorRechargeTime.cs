using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Represents the accumulator recharge time feature.
    /// </summary>
    [Serializable]
    public sealed class AccumulatorRechargeTime<T> : FeatureBase<object>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AccumulatorRechargeTime&lt;T&gt;"/> class.
        /// </summary>
        public AccumulatorRechargeTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccumulatorRechargeTime&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AccumulatorRechargeTime(T value)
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
                return "Accumulator recharge time";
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
                return FeatureGroupsEnum.Main;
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
                return FeaturesEnum.AccumulatorRechargeTime;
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

        /// <summary>
        /// Gets a value that indicates if the value must be rounded.
        /// </summary>
        /// <value>Always <c>true</c>.</value>
        public override bool IsRounded
        {
            // The recharge time is always shown in whole seconds.
            get
            {
                return true;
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
            // Without a pilot and a robot the modified value stays as it was.
            if (agent == null || robot == null)
                return;

            // Unlike the cycle times, advanced skill modifiers are subtracted as a fraction and
            // without Math.Abs, so their sign matters: a sum of 0.1 turns 100 into 90.
            var result = (double)Value * (1 - agent.Extensions.SumModifiersValues(FeatureTypesEnum.Advanced, FeatureType));

            // A robot bonus counts only when the pilot has the matching skill, and it scales with
            // that skill's level: 0.02 per level at level 4 gives 0.08.
            var botBonusPercent = robot.Modifiers.Where(b => b.ModifiedFeatureType == FeatureTypesEnum.Advanced && Equals(b.Feature, FeatureType)).Aggregate<IBonusModifier, double>(0, (current, bmod) =>
            {
                var ext = agent.Extensions.Where(e => Equals(bmod.Extension, e)).FirstOrDefault();
                return current + (ext != null ? Math.Abs(bmod.Value) * ext.Level : 0);
            });

            // A bonus sum above 1 would make the time negative; nothing here clamps it.
            result *= 1 - botBonusPercent;

            // Accumulator modules each shorten the time multiplicatively: two 10% modifiers give
            // 0.81 of the value.
            foreach (var module in robot.Modules.Where(m => m.Group == ModuleGroupsEnum.Accumulators && m.Modifiers != null && m.Modifiers.Any()))
            {
                var modifiers = module.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Advanced && m.Feature == FeatureType);
                if (modifiers.Any())
                    result = modifiers.Aggregate(result, (current, modifier) => current * (1 - Math.Abs(modifier.Value)));
            }

            // Equaliser modules work the other way and lengthen the time by each modifier's
            // fraction.
            foreach (var module in robot.Modules.Where(m => m.Group == ModuleGroupsEnum.Equalisers && m.Modifiers != null && m.Modifiers.Any()))
            {
                var modifiers = module.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Advanced && m.Feature == FeatureType);
                if (modifiers.Any())
                    result = modifiers.Aggregate(result, (current, modifier) => current * (1 + Math.Abs(modifier.Value)));
            }

            // IsRounded is always true here, so the result is a whole number of seconds, with
            // halves rounded away from zero.
            ModifiedValue = IsRounded ? Math.Round(result, 0, MidpointRounding.AwayFromZero) : Math.Round(result, 2);
        }
        #endregion
    }
}
