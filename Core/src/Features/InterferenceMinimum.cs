/*
 * Declares a Capacity-group feature with a fixed English name, the InterferenceMin feature type
 * and a unit label read from the Traduction resources.
 */
using Core.Base;
using Core.Contracts.Interfaces;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class InterferenceMinimum<T> : FeatureBase<object>
    {
        public InterferenceMinimum() : base() { }
        /// <summary>
        /// T only types this argument; the base class stays FeatureBase&lt;object&gt;.
        /// </summary>
        public InterferenceMinimum(T value) : base(value) { }

        public override string Name => "Interference minimum";

        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Capacity;

        public override FeaturesEnum FeatureType => FeaturesEnum.InterferenceMin;

        public override string Unit => Traduction.label_unit_B;
    }
}
