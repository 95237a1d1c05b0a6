/*
 * Defines one extension with fixed ExtensionBase arguments: a resource name, its group, two
 * numbers and a cost; no condition list is passed.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 2 in the MineralExtraction group, costing 20000, with no prerequisites.
    /// </summary>
    public sealed class BasicGeology : ExtensionBase
    {
        public BasicGeology()
            : base(Traduction.extensions_basic_geology, ExtensionGroupsEnum.MineralExtraction, 2, 0, new ExtensionCost(20000))
        {
        }

        /// <summary>
        /// Looked up in the resources on every read instead of kept in a field.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_basic_geology_description; }
        }
    }
}
