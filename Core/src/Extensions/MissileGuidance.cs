/*
 * Sets up one extension as fixed constructor data for ExtensionBase and supplies its description
 * text from Traduction.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 3 in the WeaponUsage group, costing 45000; requires MissileLaunch 3.
    /// </summary>
    public sealed class MissileGuidance : ExtensionBase
    {
        /// <summary>
        /// A one-element ICondition&lt;IExtension&gt; array holds the MissileLaunch requirement;
        /// that element type lets conditions on different extensions share one array.
        /// </summary>
        public MissileGuidance()
            : base(Traduction.extensions_missile_guidance, ExtensionGroupsEnum.WeaponUsage, 3, 0, new ExtensionCost(45000),
                  new ICondition<IExtension>[] { new ExtensionCondition<MissileLaunch>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_missile_guidance_description; }
        }
    }
}
