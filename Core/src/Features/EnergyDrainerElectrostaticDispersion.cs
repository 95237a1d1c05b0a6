/*
 * Describes a sensor-group feature, electrostatic dispersion, for energy drainers. Its name,
 * group, feature type and unit are fixed by overridden properties, and any initial value goes to
 * the base.
 */
namespace Core.Features {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    /// <summary>
    /// The base is closed over object rather than T, so T only shapes the constructor's parameter.
    /// </summary>
    public sealed class EnergyDrainerElectrostaticDispersion<T> : FeatureBase<object> {
        public EnergyDrainerElectrostaticDispersion()
            : base() {
        }

        /// <summary>
        /// Forwards the typed value to the base constructor.
        /// </summary>
        public EnergyDrainerElectrostaticDispersion(T value)
            : base(value) {
        }

        public override string Name {
            get {
                // Name is a fixed English literal, while Unit reads a translated resource.
                return "Electrostatic dispersion";
            }
        }

        public override FeatureGroupsEnum FeatureGroup {
            get {
                return FeatureGroupsEnum.Sensor;
            }
        }

        public override FeaturesEnum FeatureType {
            get {
                return FeaturesEnum.EnergyDrainerElectrostaticDispersion;
            }
        }

        public override string Unit {
            get {
                return Traduction.label_unit_degree;
            }
        }
    }
}
