/*
 * Defines a Production-group extension priced at 45000 with zero extension points. It passes the
 * constants 3 and 0 to ExtensionBase, and null instead of a condition array.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Basic intensive prototype production.
    /// </summary>
    public sealed class BasicIntensivePrototypeProduction : Base.ExtensionBase
    {
        public BasicIntensivePrototypeProduction()
            : base(Resources.Traduction.extensions_basic_intensive_prototype_production, ExtensionGroupsEnum.Production, 3, 0, new ExtensionCost(45000, 0), null)
        {
        }

        /// <summary>
        /// The text is read from the localized resources on each get.
        /// </summary>
        public override string Description
        {
            get { return Resources.Traduction.extensions_basic_intensive_prototype_production_description; }
        }
    }
}
