using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// LIVOSTID PT-3 small energy transferer module
    /// </summary>
    public sealed class LivostidPt3SmallEnergyTransferer : ModuleBase
    {
        #region ctor

        /// <summary>
        /// LIVOSTID PT-3 small energy transferer module
        /// </summary>
        public LivostidPt3SmallEnergyTransferer()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; energy transfer happens only while the module is switched on.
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
            // Mining group even though it is a transferer, so it competes with miners for slot
            // group space.
            get
            {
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
                // MiddleSlot, unlike the miners' HiSlot; group and type together decide the
                // accepted slot.
                return SlotTypesEnum.MiddleSlot;
            }
        }

        #endregion
    }
}
