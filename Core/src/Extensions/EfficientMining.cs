using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the Efficient Mining extension.
    /// </summary>
    public sealed class EfficientMining : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EfficientMining"/> class.
        /// </summary>
        public EfficientMining()
            : base(Traduction.extensions_efficient_mining, ExtensionGroupsEnum.Agriculture, 4, 0, new ExtensionCost(80000))
        { }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_efficient_mining_description; }
        }
    }
}
