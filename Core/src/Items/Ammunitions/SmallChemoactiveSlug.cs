using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Small chemoactive slug
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Small_Artillery_Cannon_A-Type_M</remarks>
    public class SmallChemoactiveSlug : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// Small chemoactive slug
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Small_Artillery_Cannon_A-Type_M</remarks>
        public SmallChemoactiveSlug()
            : base("Small chemoactive slug", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Projectile, AmmunitionTypesEnum.Hybrid, new LazyFeature[] { new LazyFeature(typeof(KineticDamage<Double>), 14), new LazyFeature(typeof(ChemicalDamage<Double>), 8) })
        {
        }

        #endregion
    }
}
