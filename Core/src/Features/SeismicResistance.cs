/*
 * Declares a Land-group feature for seismic resistance, with a fixed English name and a points
 * unit label from the Traduction resources.
 */
using Core.Base;
using Core.Contracts.Interfaces;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class SeismicResistance<T> : FeatureBase<object>
    {
        public SeismicResistance() : base() { }
        /// <summary>
        /// Passes the value to the base; T only types this argument.
        /// </summary>
        public SeismicResistance(T value) : base(value) { }

        public override string Name => "Seismic resistance";

        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Land;

        public override FeaturesEnum FeatureType => FeaturesEnum.SeismicResistance;

        public override string Unit => Traduction.label_unit_points;
    }
}
