using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// 990 scraper small miner module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Miner_I</remarks>
    public sealed class Scraper990SmallMinerModulePrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// 990 scraper small miner module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Miner_I</remarks>
        public Scraper990SmallMinerModulePrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; the miner runs only when switched on and is never counted as passive.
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
            // Mining group, not Power or Cpu, so it never competes with the utility modules for
            // space.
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
            // HiSlot rather than Utility; mining group plus high slot decide where it can be
            // fitted.
            get
            {
                return SlotTypesEnum.HiSlot;
            }
        }

        #endregion
    }
}
