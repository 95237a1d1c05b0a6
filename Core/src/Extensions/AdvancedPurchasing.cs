/*
 * Declares a fixed logistics-group extension: its constructor gives the base a translated name,
 * numeric settings, a cost of 45000 and 0, and one prerequisite condition.
 */
namespace Core.Extensions {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class AdvancedPurchasing : ExtensionBase {        
        public AdvancedPurchasing()
            : base(
                Traduction.extensions_advanced_purchasing,
                ExtensionGroupsEnum.Logistics,
                3,
                0,
                new ExtensionCost(45000, 0),
                new ICondition<IExtension>[]
                {
                    new ExtensionCondition<BasicPurchasing>(4)
                }) {
        }

        public override string Description {
            // The description comes from translated resources, not a literal.
            get {
                return Traduction.extensions_advanced_purchasing_description;
            }
        }
    }
}
