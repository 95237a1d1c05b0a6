using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// R-50 artifact scan charge
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Artifact_Harvester#ORE_Tier_2</remarks>
    public class R50ArtifactScanCharge : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// R-50 artifact scan charge
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Artifact_Harvester#ORE_Tier_2</remarks>
        public R50ArtifactScanCharge()
            : base("R-50 artifact scan charge", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.ProspectingCharge, AmmunitionTypesEnum.Imentium, new LazyFeature[] { new LazyFeature(typeof(ScanAreaRadius<Double>), 5000D) })
        {
        }

        #endregion
    }
}
