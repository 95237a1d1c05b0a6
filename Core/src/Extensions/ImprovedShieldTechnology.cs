/*
 * Declares a shield-management extension that, unlike simpler extensions, also carries a modifier.
 * The constructor gives the base a translated name, numeric settings, a cost, one prerequisite and
 * then a modifier list.
 */
namespace Core.Extensions {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Features;
    using Core.Resources;

    public sealed class ImprovedShieldTechnology : ExtensionBase {        
        public ImprovedShieldTechnology()
            : base(
                Traduction.extensions_improved_shield_technology,
                ExtensionGroupsEnum.ShieldManagement,
                2,
                0,
                new ExtensionCost(20000, 0),
                new ICondition<IExtension>[]
                {
                    new ExtensionCondition<OptimizedShieldUsage>(4)
                }) {            
            // Modifiers is set in the constructor body, so it is assigned only after the base
            // constructor has finished.
            this.Modifiers = new IModifier[]
            {
                new Modifier
                {
                    // The one modifier targets ShieldHitpoints as an Attribute-type feature with
                    // the value 0.03.
                    Feature = FeaturesEnum.ShieldHitpoints,
                    ModifiedFeatureType = FeatureTypesEnum.Attribute,
                    Value = 0.03d
                }
            };
        }

        public override string Description {
            get {
                return Traduction.extensions_improved_shield_technology_description;
            }
        }
    }
}
