using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// MATRIOT II fast extractor nexus module
    /// </summary>
    public sealed class MatriotIiFastExtractorNexusModulePrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// MATRIOT II fast extractor nexus module
        /// </summary>
        public MatriotIiFastExtractorNexusModulePrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Active; this prototype is switched on like the standard extractor nexus.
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
            // Power group, the same as the standard extractor, so the two occupy the same kind of
            // slot.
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
            // Utility slot type, fixed for all instances; changing it changes which slots accept
            // the module.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
