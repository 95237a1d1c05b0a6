/*
 * Declares a Capacity-group feature whose modified value scales the base value by the summed
 * Electronic-group module modifiers for this feature type, then rounds it.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    public sealed class SignalMasking<T> : FeatureBase<object>
    {
        public SignalMasking() : base() { }
        public SignalMasking(T value) : base(value) { }

        public override string Name => "Signal masking";

        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Capacity;

        public override FeaturesEnum FeatureType => FeaturesEnum.SignalMasking;

        public override string Unit => Traduction.label_unit_rf;

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot, ModifiedValue keeps whatever it held before this
            // call.
            if (agent == null || robot == null)
                return;

            var moudlesSetSum = robot.Modules.SumModifiersValues(FeatureTypesEnum.Module,
               FeatureType, ModuleGroupsEnum.Electronic);

            // Value 100 with a sum of 0.15 gives 115, and a negative sum lowers it; Value must box
            // a double, or the unboxing cast throws.
            var modified = (double)Value * (1 + moudlesSetSum);

            ModifiedValue = IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2);
        }
    }
}
