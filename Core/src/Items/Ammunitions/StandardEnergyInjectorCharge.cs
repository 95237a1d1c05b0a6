/*
 * Declares a small injector charge through AmmunitionBase with its display name, an empty second
 * string, size Small, group Injectors and type Parametric. Its one LazyFeature pairs
 * InjectedAccumulatorAmount<double> with 250, and no modifiers are passed.
 */
namespace Core.Items.Ammunitions
{
    using Core.Features;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;

    public class StandardEnergyInjectorCharge : Core.Base.AmmunitionBase
    {
        public StandardEnergyInjectorCharge() : 
            base("Standard energy injector charge", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Injectors, AmmunitionTypesEnum.Parametric, new LazyFeature[]
                                                                                                                                                  {
                                                                                                                                                      new LazyFeature(typeof(InjectedAccumulatorAmount<double>), 250)
                                                                                                                                                  }, new IModifier[0])
        {
        }
    }
}
