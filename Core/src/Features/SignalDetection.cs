/*
 * Describes a signal-detection feature in the Targeting group, measured with the localized rf unit
 * label. It recomputes its modified value only from the robot's masker modules.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;

namespace Core.Features
{
    public sealed class SignalDetection<T> : FeatureBase<object>
    {
        public SignalDetection() { }
        public SignalDetection(T value) : base(value) { }

        public override string Name
        {
            get { return "Signal detection"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Targeting; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SignalDetection; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_rf; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // A null agent or robot returns early and keeps the previous ModifiedValue.
            if (agent == null || robot == null)
                return;

            // Sums the Absolute-typed values that Masker-group modules hold for this feature type.
            var moduleModifiedValue = robot.Modules.SumModifiersValues(FeatureTypesEnum.Absolute, FeatureType, ModuleGroupsEnum.Masker);
            // The summed value becomes one factor, so a base of 20 with a sum of 0.25 gives 20 *
            // 1.25 = 25.
            var value = (double)Value * (1 + moduleModifiedValue);
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
