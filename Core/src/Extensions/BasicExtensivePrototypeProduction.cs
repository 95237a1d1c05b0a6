using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the Basic Extensive Prototype Production extension.
    /// </summary>
    public sealed class BasicExtensivePrototypeProduction : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicExtensivePrototypeProduction"/> class.
        /// </summary>
        public BasicExtensivePrototypeProduction()
            : base(Traduction.extensions_basic_extensive_prototype_production, ExtensionGroupsEnum.ManualManufacturing, 1, 0, new ExtensionCost(5000))
        { }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_basic_extensive_prototype_production_description; }
        }
    }
}
