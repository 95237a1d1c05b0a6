using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Three-level skill costing 45000 that requires DataProcessing at level 2.
    /// </summary>
    public sealed class BasicGeochemistry : ExtensionBase
    {
        public BasicGeochemistry()
            : base(Traduction.extensions_basic_geochemistry, ExtensionGroupsEnum.Technology, 3, 0, new ExtensionCost(45000, 0), new ICondition<IExtension>[] { new ExtensionCondition<DataProcessing>(2) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_basic_geochemistry_description; }
        }
    }
}
