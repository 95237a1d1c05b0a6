using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard lightweight frame module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Agility_enhancer</remarks>
    public sealed class StandardLightweightFrame : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard lightweight frame module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Agility_enhancer</remarks>
        public StandardLightweightFrame()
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
                // Passive; the frame's effect applies without being switched on.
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
                // Cpu group, shared with the armor modules in this catalogue.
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
                // Utility slot type; group and type together pick the slot this frame can take.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
