/*
 * Defines a small harvester-yield charge that passes an empty LazyFeature array, so it brings no
 * feature values of its own.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class UniversalHarvesterCharge : AmmunitionBase
    {
        public UniversalHarvesterCharge() : 
            base("Universal harvester charge", string.Empty, AmmunitionSizesEnum.SMALL, 
                AmmunitionGroupesEnum.HARVESTER_CHARGE_YIELD, AmmunitionTypesEnum.HARVESTER_CHARGE_YIELD, 
                new LazyFeature[0])
        {
        }
    }
}
