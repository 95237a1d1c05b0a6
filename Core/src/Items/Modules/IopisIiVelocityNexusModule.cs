using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// IOPIS II velocity nexus module
    /// </summary>
    public sealed class IopisIiVelocityNexusModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// IOPIS II velocity nexus module
        /// </summary>
        public IopisIiVelocityNexusModule()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Active; no instance of this module can report a passive state, whatever the
            // fit.
            get
            {
                return ModuleActivationTypesEnum.Active;
            }
        }

        /// <summary>
        /// Gets the slot group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            // Power group, the same as the other velocity nexus module, so the two are placed in
            // the same kind of slot.
            get
            {
                return SlotGroupsEnum.Power;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            // Utility slot type; changing it moves the module to a different slot kind in every
            // saved fit.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
