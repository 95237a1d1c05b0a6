/*
 * Defines a small-cannon special ammunition that carries no features. It passes AmmunitionBase an
 * empty LazyFeature array instead of null.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MinerChargeImentium : AmmunitionBase
    {
        public MinerChargeImentium()
            : base(
                "Miner charge (imentium)", 
                "", 
                AmmunitionSizesEnum.Small, 
                AmmunitionGroupesEnum.Small_Cannon, 
                AmmunitionTypesEnum.Special,
                new LazyFeature[0])
        { }
    }
}
