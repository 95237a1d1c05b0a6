using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Small doublecore ballistic missile
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Missile</remarks>
    public class SmallDoublecoreBallisticMissile : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// Small doublecore ballistic missile
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Missile</remarks>
        public SmallDoublecoreBallisticMissile()
            : base("Small doublecore ballistic missile", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Missile, AmmunitionTypesEnum.SnowballLauncher, new LazyFeature[] { new LazyFeature(typeof(SeismicDamage<Double>), 20), new LazyFeature(typeof(ThermalDamage<Double>), 15), new LazyFeature(typeof(SmallMissileExplosionSize<Double>), 4D),new LazyFeature(typeof(MissileOptimal<Double>),150) })
        {
        }

        #endregion
    }
}
