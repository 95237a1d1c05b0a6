using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// CPU usage.
    /// </summary>
    /// <typeparam name="T">Value type (should be or inherit from <see cref="ValueType"/>).</typeparam>
    public sealed class CpuUsage<T> : FeatureBase<object>
    {
        /// <summary>
        /// Parameterless constructor exists alongside the typed one, so instances can be made
        /// without a value.
        /// </summary>
        public CpuUsage() { }
        public CpuUsage(T value) : base(value) { }

        /// <inheritdoc />
        public override string Name
        {
            // Display name is a fixed string, unlike Unit which comes from the resource table.
            get { return "Cpu usage"; }
        }

        /// <inheritdoc />
        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Standard; }
        }

        /// <inheritdoc />
        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.CpuUsage; }
        }

        /// <inheritdoc />
        public override string Unit
        {
            get { return Traduction.label_unit_TF; }
        }
    }
}
