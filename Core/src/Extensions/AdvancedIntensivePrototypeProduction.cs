/*
 * Defines an Armor-group extension with an ExtensionCost of 80000 and one condition, on
 * BasicIntensivePrototypeProduction with value 5. The constructor body sets no Modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;


namespace Core.Extensions
{
    public sealed class AdvancedIntensivePrototypeProduction : ExtensionBase
    {
        #region Constructors
        public AdvancedIntensivePrototypeProduction()
            : base( Traduction.extensions_advanced_intensive_prototype_production,
                    ExtensionGroupsEnum.Armor,
                    4,
                    0,
                    new ExtensionCost(80000),
                    new ExtensionCondition<BasicIntensivePrototypeProduction>(5)
                    )
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Description reads a separate Traduction entry from the one passed first to the base
        /// constructor.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_advanced_intensive_prototype_production_description; }
        }

        #endregion
    }
}
