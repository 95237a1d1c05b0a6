/*
 * Declares a fixed management-group extension: its constructor gives the base a translated name,
 * numeric settings, a cost and one prerequisite, and the description is read from translated
 * resources.
 */
namespace Core.Extensions {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class AdvancedCorporationManagement : ExtensionBase {        
        public AdvancedCorporationManagement()
            : base(
                Traduction.extensions_advanced_corporation_management,
                ExtensionGroupsEnum.Management,
                3,
                0,
                new ExtensionCost(45000, 0),
                new ICondition<IExtension>[]
                {
                    new ExtensionCondition<BasicCorporationManagement>(5)
                }) {
        }

        public override string Description {
            get {
                return Traduction.extensions_advanced_corporation_management_description;
            }
        }
    }
}
