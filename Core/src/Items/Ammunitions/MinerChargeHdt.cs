using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Miner charge (HDT)
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Miner</remarks>
    public class MinerChargeHdt : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// Miner charge (HDT)
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Miner</remarks>
        public MinerChargeHdt()
            : base("Miner charge (HDT)", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.MiningCharge, AmmunitionTypesEnum.HighDensityTungsten, new LazyFeature[0])
        {
        }

        #endregion
    }
}
