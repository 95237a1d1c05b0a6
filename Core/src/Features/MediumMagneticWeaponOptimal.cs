using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Describes the optimal range of medium magnetic weapons in meters. The modified value first
    /// applies the summed extension and robot Reducer factors, as the falloff feature does, and
    /// then compounds one factor from each ElectronicSuite module.
    /// </summary>
    public sealed class MediumMagneticWeaponOptimal<T> : FeatureBase<object>
    {
        public MediumMagneticWeaponOptimal()
        {
        }

        public MediumMagneticWeaponOptimal(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Optimal range";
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
                return FeaturesEnum.MediumMagneticWeaponOptimal;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_meters;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // A null agent or robot leaves ModifiedValue untouched.
            if (agent == null || robot == null)
            {
                return;
            }

            var extensionsFactor = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Reducer, FeatureType);
            var robotFactor = ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Reducer, FeatureType);
            // The extension and robot factors add together. Value 100 with 0.10 and 0.00 gives
            // 110.
            var modifiedValue = (double)Value * (1 + (extensionsFactor + robotFactor));
            // Each value the module aggregation passes in multiplies the running total by 1 +
            // |value|, so -0.05 and +0.05 both raise it by 5%. Continuing the example, 110 with
            // one 0.05 module gives 115.5 and a second gives about 121.28.
            modifiedValue = robot.Modules.Aggregate(
                modifiedValue,
                (current, mod) => current * (1 + Math.Abs(mod.Value)),
                FeatureTypesEnum.Reducer,
                FeatureType,
                ModuleGroupsEnum.ElectronicSuite);

            // Rounds the compounded result to a whole number away from zero when IsRounded is set,
            // and to two decimals otherwise.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
