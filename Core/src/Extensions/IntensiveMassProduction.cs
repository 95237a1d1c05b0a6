using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the Intensive Mass Production extension.
    /// </summary>
    public sealed class IntensiveMassProduction : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntensiveMassProduction"/> class.
        /// </summary>
        public IntensiveMassProduction()
            : base(Traduction.extensions_intensive_mass_production, ExtensionGroupsEnum.ManualManufacturing, 8, 0, new ExtensionCost(320000))
        { }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_intensive_mass_production_description; }
        }
    }
}
