/*
 * Declares a CarabinierDirective extension whose only effect is one AttributeModification modifier
 * of 0.05 on ShotReload; the base receives its Traduction name, the numbers 1 and 0, an
 * ExtensionCost of 5000 and 0, and null for conditions.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class AcceleratedReloading : ExtensionBase
    {
        public AcceleratedReloading() : base(Traduction.extensions_accelerated_reloading, ExtensionGroupsEnum.CarabinierDirective, 1, 0, new ExtensionCost(5000, 0), null )
        {
            // This array replaces whatever Modifiers held after the base constructor ran, so the
            // 0.05 entry is the only modifier this extension carries.
            this.Modifiers = new IModifier[]
                             {
                                 new Modifier(FeatureTypesEnum.AttributeModification, FeaturesEnum.ShotReload, 0.05)
                             };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_accelerated_reloading_description;
            }
        }
    }
}
