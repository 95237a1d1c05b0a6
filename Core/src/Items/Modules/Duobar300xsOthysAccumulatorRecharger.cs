using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Duobar 300xs/othys accumulator recharger
    /// </summary>
    public sealed class Duobar300xsOthysAccumulatorRecharger : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Duobar 300xs/othys accumulator recharger
        /// </summary>
        public Duobar300xsOthysAccumulatorRecharger()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                // Passive, like the auxiliary accumulator; nothing needs to be switched on for its
                // effect.
                return ModuleActivationTypesEnum.Passive;
            }
        }

        /// <summary>
        /// Gets the slot group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                // Cpu group; the recharger competes with the other passive energy modules for
                // slots.
                return SlotGroupsEnum.Cpu;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // Utility slot type; with the Cpu group this picks the one slot kind that accepts
                // it.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
