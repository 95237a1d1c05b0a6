/*
 * Computes hit dispersion in degrees by applying three factors in turn: PrecisionFiring
 * extensions, robot modifiers, and then every percent modifier of fitted modules that targets this
 * feature. Each stage multiplies the result of the stage before it.
 */
using System;
using System.Linq;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;

namespace Core.Features
{
    public sealed class SmallLaserHitDispersion<T> : FeatureBase<object>
    {
        #region Constructs

        public SmallLaserHitDispersion()
        {
        }

        public SmallLaserHitDispersion(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Hit dispersion"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WEAPON; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.HIT_DISPERSION; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_degree; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                return;
            }

            // Only extensions whose exact runtime type is PrecisionFiring count, because the type
            // equality test excludes subclasses.
            var value = (Double)Value * (1
                + (from e in agent.Extensions
                   where e.GetType() == typeof(PrecisionFiring)
                   select e).SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType));

            value *= 1 + robot.Modifiers.SumModifiersValues
                    (agent.Extensions, FeatureTypesEnum.PERCENT, 
                     FeatureType);

            // Any fitted module counts, whatever its group, but modules with null or empty
            // Modifiers are skipped. Inside each module, only PERCENT modifiers for this feature
            // multiply in, one by one. Example: Value 2, extensions -0.1, robot 0 and one module
            // modifier of -0.25 give 2 × 0.9 × 1 × 0.75 = 1.35.
            value = (from m in robot.Modules
                     where m.Modifiers != null && m.Modifiers.Any()
                     select from module in m.Modifiers
                            where module.ModifiedFeatureType == FeatureTypesEnum.PERCENT && module.Feature == FeatureType
                            select module).Where(mods => mods.Any()).Aggregate(value, (current1, mods) => mods.Aggregate(current1, (current, modifier) => current * (1 + modifier.Value)));

            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
        #endregion
    }
}
