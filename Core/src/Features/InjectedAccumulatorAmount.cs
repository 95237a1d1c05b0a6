using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Represents the injected accumulator amount.
    /// </summary>
    /// <typeparam name="T">The type of the feature.</typeparam>
    public sealed class InjectedAccumulatorAmount<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the InjectedAccumulatorAmount class.
        /// </summary>
        public InjectedAccumulatorAmount() { }

        /// <summary>
        /// Initializes a new instance of the InjectedAccumulatorAmount class.
        /// </summary>
        /// <param name="value">The total amount of accumulator points injected when using an accumulator.</param>
        public InjectedAccumulatorAmount(T value) : base(value) { }

        /// <summary>
        /// Unlike Unit, Name is a fixed English string and is not taken from Traduction.
        /// </summary>
        public override string Name => "Accumulator amount";
        /// <summary>
        /// This is grouped under Protection, not Accumulator, although it shares the AP unit with
        /// accumulator capacity.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Protection;
        public override FeaturesEnum FeatureType => FeaturesEnum.InjectedAccumulatorAmount;
        public override string Unit => Traduction.label_unit_AP;
    }
}
