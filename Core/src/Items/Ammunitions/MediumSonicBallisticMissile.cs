using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Medium sonic ballistic missile
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Missile</remarks>
    public class MediumSonicBallisticMissile : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// Medium sonic ballistic missile
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Missile</remarks>
        public MediumSonicBallisticMissile()
            : base("Medium sonic ballistic missile", string.Empty, AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.Missile, AmmunitionTypesEnum.RainLauncher, new LazyFeature[] { new LazyFeature(typeof(SeismicDamage<Double>), 80), new LazyFeature(typeof(MediumMissileExplosionSize<Double>), 9D), new LazyFeature(typeof(MissileOptimal<Double>), 300) })
        {
        }

        #endregion
    }
}
