using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// R-30 artifact scan charge
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Artifact_Harvester#ORE_Tier_3</remarks>
    public class R30ArtifactScanCharge : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// R-30 artifact scan charge
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Artifact_Harvester#ORE_Tier_3</remarks>
        public R30ArtifactScanCharge()
            : base("R-30 artifact scan charge", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.ProspectingCharge, AmmunitionTypesEnum.Imentium, new LazyFeature[] { new LazyFeature(typeof(ScanAreaRadius<Double>), 3000D) })
        {
        }

        #endregion
    }
}
