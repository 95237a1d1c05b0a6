/*
 * Declares a small mining scanner charge whose single feature is a scan area radius of 300; it
 * carries no modifiers, as the empty IModifier array passed to AmmunitionBase shows.
 */
using Core.Base;
using Core.Contracts.Enums;
using Traduction = Core.Resources.Traduction;
using Core.Features;
using System.Collections.Generic;
using Core.Contracts.Interfaces;

namespace Core.Items.Ammunitions
{
    public class AreaBasedGeoscannerChargeLiquizit : AmmunitionBase
    {
        public AreaBasedGeoscannerChargeLiquizit()
            : base("Area-based geoscanner charge (liquizit)", Traduction.description_areaBasedGeoscannerChargeLiquizit, 
            AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Mining, AmmunitionTypesEnum.MiningScanner,
            new List<LazyFeature>
            {
                new LazyFeature(typeof (ScanAreaRadius<double>), 300d)
            }, new IModifier[] { })
        {
        }
    }
}
