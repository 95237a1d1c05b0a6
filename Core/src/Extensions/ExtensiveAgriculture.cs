using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the Extensive Agriculture extension.
    /// </summary>
    public sealed class ExtensiveAgriculture : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensiveAgriculture"/> class.
        /// </summary>
        public ExtensiveAgriculture()
            : base(Traduction.extensions_extensive_agriculture, ExtensionGroupsEnum.Agriculture, 3, 0, new ExtensionCost(45000))
        { }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_extensive_agriculture_description; }
        }
    }
}
