using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// LIVSTAD ptVI medium energy transferer module
    /// </summary>
    public sealed class LivostidPtViMediumEnergyTransferer : ModuleBase
    {
        #region ctor

        /// <summary>
        /// LIVSTAD ptVI medium energy transferer module
        /// </summary>
        public LivostidPtViMediumEnergyTransferer()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Active, the same as the small transferer in this catalogue.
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
            get
            {
                // Mining group, the same as the small transferer, so both fit the same kind of
                // slot.
                return SlotGroupsEnum.Mining;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // MiddleSlot slot type; changing it moves the module into a different slot kind in
                // every fit.
                return SlotTypesEnum.MiddleSlot;
            }
        }

        #endregion
    }
}
