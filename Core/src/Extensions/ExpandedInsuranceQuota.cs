/*
 * Declares a MarketAndInsurance extension with its Traduction name, the numbers 1 and 0, an
 * ExtensionCost of 5000 and 0, null for conditions and no modifiers of its own.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class ExpandedInsuranceQuota : ExtensionBase
    {
        public ExpandedInsuranceQuota() : base(Traduction.extensions_expanded_insurance_quota, ExtensionGroupsEnum.MarketAndInsurance, 1, 0, new ExtensionCost(5000, 0), null )
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_expanded_insurance_quota_description;
            }
        }
    }
}
