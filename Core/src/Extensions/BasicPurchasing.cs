/*
 * Declares a logistics-group extension whose constructor gives the base a translated name, numeric
 * settings and a cost of 5000 and 0.
 */
namespace Core.Extensions {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class BasicPurchasing : ExtensionBase {        
        public BasicPurchasing()
            : base(
                Traduction.extensions_basic_purchasing,
                ExtensionGroupsEnum.Logistics,
                1,
                0,
                new ExtensionCost(5000, 0),
                null) {
        }

        public override string Description {
            get {
                return Traduction.extensions_basic_purchasing_description;
            }
        }
    }
}
