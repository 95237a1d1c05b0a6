/*
 * Describes one modifier: the feature it changes, its value and unit, how it is shown, and its
 * activation state.
 */
using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A change applied to one feature.
    /// </summary>
    public interface IModifier
    {
        /// <summary>
        /// HasVisibleModifiers on ammunition counts only the modifiers whose IsVisible is true.
        /// </summary>
        bool IsVisible { get; set; }

        string DisplayName { get; set; }

        UnitsEnum Unit { get; set; }

        FeatureTypesEnum ModifiedFeatureType { get; set; }

        FeaturesEnum Feature { get; set; }

        double Value { get; set; }

        string FormattedValue { get; }

        ModuleActivationTypesEnum ActivationState { get; set; }
    }
}
