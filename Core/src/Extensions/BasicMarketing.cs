/*
 * Defines a Marketing-group extension priced at 5000 with zero extension points. It passes the
 * constants 1 and 0 to ExtensionBase, and null instead of a condition array.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Basic marketing.
    /// </summary>
    public sealed class BasicMarketing : Base.ExtensionBase
    {
        public BasicMarketing()
            : base(Resources.Traduction.extensions_basic_marketing, ExtensionGroupsEnum.Marketing, 1, 0, new ExtensionCost(5000, 0), null)
        {
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_basic_marketing_description; }
        }
    }
}
