/*
 * Defines a medium turret round whose single feature is kinetic damage 48, given to AmmunitionBase
 * as a LazyFeature pairing the feature type with its value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumCompositecoreSlug : AmmunitionBase
    {
        public MediumCompositecoreSlug() : 
            base("Medium compositecore slug", string.Empty, AmmunitionSizesEnum.MEDIUM, 
            AmmunitionGroupesEnum.MEDIUM_ROUND_TURRET, AmmunitionTypesEnum.TURRET, 
            new LazyFeature[]
            {
                new LazyFeature(typeof(KineticDamage<double>), 48)
            })
        {
        }
    }
}
