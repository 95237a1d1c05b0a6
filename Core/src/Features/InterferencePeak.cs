/*
 * Declares a Capacity-group feature with a fixed English name, the InterferencePeak type and the
 * same unit label as the interference minimum.
 */
using Core.Base;
using Core.Contracts.Interfaces;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class InterferencePeak<T> : FeatureBase<object>
    {
        public InterferencePeak() : base() { }
        /// <summary>
        /// The value goes to the base unchanged; T does not reach the base type.
        /// </summary>
        public InterferencePeak(T value) : base(value) { }

        public override string Name => "Interference peak";

        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Capacity;

        public override FeaturesEnum FeatureType => FeaturesEnum.InterferencePeak;

        public override string Unit => Traduction.label_unit_B;
    }
}
