using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// GF-X spasm small energy neutralizer module
    /// </summary>
    public sealed class GfxSpasmSmallEnergyNeutralizer : ModuleBase
    {
        #region ctor

        /// <summary>
        /// GF-X spasm small energy neutralizer module
        /// </summary>
        public GfxSpasmSmallEnergyNeutralizer()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; the neutralizer drains energy only while it is switched on.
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
                // Mining group, shared with the energy transferers in this catalogue.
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
                // MiddleSlot slot type; with the Mining group this picks the one slot kind that
                // accepts it.
                return SlotTypesEnum.MiddleSlot;
            }
        }

        #endregion
    }
}
