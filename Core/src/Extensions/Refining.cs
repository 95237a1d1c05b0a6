using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Three-level mining skill costing 45000, with no prerequisites and no modifiers.
    /// </summary>
    public sealed class Refining : ExtensionBase
    {
        public Refining()
            : base(Traduction.extensions_refining, ExtensionGroupsEnum.Mining, 3, 0, new ExtensionCost(45000, 0), null)
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_refining_description; }
        }
    }
}
