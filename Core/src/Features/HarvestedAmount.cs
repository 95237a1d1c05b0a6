using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Describes the harvested-amount feature in points. SetModifiedValue scales the base value by
    /// Reducer modifiers from the robot, read against the agent's extensions, and by those of
    /// ScrapCompactor modules, then rounds the result.
    /// </summary>
    public sealed class HarvestedAmount<T> : FeatureBase<object>
    {
        public HarvestedAmount()
        {
        }

        public HarvestedAmount(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Harvested amount";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Mining;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.HarvestedAmount;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_points;
            }
        }

        /// <summary>
        /// Returns without touching ModifiedValue when either argument is null, so any earlier
        /// result stays in place.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (robot == null || agent == null)
            {
                return;
            }

            // The robot's own modifiers are summed with the agent's extensions passed along, but
            // the extensions' own modifiers are not added here, unlike the falloff and optimal
            // features.
            var robotFactor = ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Reducer, FeatureType);
            var moduleFactor = robot.Modules.SumModifiersValues(FeatureTypesEnum.Reducer, FeatureType, ModuleGroupsEnum.ScrapCompactor);
            // Both factors add before scaling. For example, with Value 100, robotFactor 0.05 and
            // moduleFactor 0.10, the result is 100 × 1.15 = 115.
            var modifiedValue = (double)Value * (1 + (robotFactor + moduleFactor));

            // IsRounded picks a whole number rounded away from zero (114.5 becomes 115). Otherwise
            // the value is kept to two decimals with Math.Round's default to-even rule.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
