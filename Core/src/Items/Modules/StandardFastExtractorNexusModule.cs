using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard fast extractor nexus module
    /// </summary>
    public sealed class StandardFastExtractorNexusModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard fast extractor nexus module
        /// </summary>
        public StandardFastExtractorNexusModule()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active, the same as the other extractor nexus module in this catalogue.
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
            // Power group; slot checks use this value to decide which group the module takes.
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
            // Utility slot type; group and type together choose the one slot kind that accepts it.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
