/*
 * Defines a small liquizit mining crystal ammunition that passes no feature list to
 * AmmunitionBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Ammunitions
{
    public class MinerChargeLiquizit : AmmunitionBase
    {
        public MinerChargeLiquizit()
            : base("Miner charge (liquizit)", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.MiningCrystal,
                AmmunitionTypesEnum.Liquizit)
        {
        }
    }
}
