using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// OVSTC chisomel geoscanner prototype
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Gravimetric_scanner</remarks>
    public sealed class OvostecChisomelGeoscannerPrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// OVSTC chisomel geoscanner prototype
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Gravimetric_scanner</remarks>
        public OvostecChisomelGeoscannerPrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; the geoscanner works only while it is switched on.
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
            // Power group, so the geoscanner competes with the nexus modules for the same slots.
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
            // Utility slot type; changing it changes which slots accept the geoscanner in every
            // fit.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
