/*
 * Defines one ready-made extension with no settable inputs. The constructor hands the base a
 * localized name, the Ecosystem group, complexity 3, level 0 and an ExtensionCost built from 45000
 * and 0.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Base;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Recycling extension
    /// </summary>
    public sealed class Recycling : ExtensionBase
    {
        #region Constructors

        /// <summary>
        /// Level 0 and complexity 3 pass the base range checks (level at most 10, complexity at
        /// least 1), and the cost is non-null, so this never throws.
        /// </summary>
        public Recycling() :
            base(Traduction.extensions_recycling,
                 ExtensionGroupsEnum.Ecosystem,
                 3,
                 0,
                 new ExtensionCost(45000, 0))
        { }

        #endregion
        #region Properties

        /// <summary>
        /// Replaces the base Description, which returns null.
        /// </summary>
        public override string Description => Traduction.extensions_recycling_description;

        #endregion
    }
}
