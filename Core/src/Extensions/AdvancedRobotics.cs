/*
 * Defines a Vehicles-group extension that passes 7 and 0 to ExtensionBase, with an ExtensionCost
 * of 245000 and one condition on BasicRobotics with value 4. It sets no Modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;


namespace Core.Extensions
{
    public sealed class AdvancedRobotics : ExtensionBase
    {
        #region Constructors
        public AdvancedRobotics()
            : base( Traduction.extensions_advanced_robotics,
                    ExtensionGroupsEnum.Vehicles,
                    7,
                    0,
                    new ExtensionCost(245000),
                    new ExtensionCondition<BasicRobotics>(4)
                    )
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The text comes from its own Traduction entry.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_advanced_robotics_description; }
        }

        #endregion
    }
}
