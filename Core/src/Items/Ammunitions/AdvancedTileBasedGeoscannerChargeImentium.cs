namespace Core.Items.Ammunitions
{
    using System.Collections.Generic;
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;

    /// <summary>
    /// Class representing a advanced tile-based geoscanner charge.
    /// </summary>
    public class AdvancedTileBasedGeoscannerChargeImentium : AmmunitionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedTileBasedGeoscannerChargeImentium" /> class.
        /// </summary>
        public AdvancedTileBasedGeoscannerChargeImentium()
            : base("Advanced tile-based geoscanner charge (imentium)", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Mining, AmmunitionTypesEnum.Prospecting, new List<LazyFeature> 
            {
                 new LazyFeature(typeof(ScanAreaRadius<double>), 130)
            })
        {
        }
    }
}
