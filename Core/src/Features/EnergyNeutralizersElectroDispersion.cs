/*
 * Describes an electro-dispersion feature for energy neutralizers in the Elites group, measured in
 * degrees through the localized unit label.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// The generic parameter only types the constructor argument, since the base is
    /// FeatureBase&lt;object&gt;; the modified value is not recomputed here.
    /// </summary>
    public sealed class EnergyNeutralizersElectroDispersion<T> : FeatureBase<object>
    {
        public EnergyNeutralizersElectroDispersion() { }
        public EnergyNeutralizersElectroDispersion(T value) : base(value) { }

        public override string Name        
        {
            get { return "Electro dispersion"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Elites; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.EnergyNeutralizersElectroDispersion; }
        }

        public override string Unit        
        {
            get { return Traduction.label_unit_degree; }
        }
    }
}
