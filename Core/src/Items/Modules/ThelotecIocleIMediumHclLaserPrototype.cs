/*
 * Declares this module class as Active, fitted to a Large slot in the High group, with all other
 * behaviour inherited from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// The three overrides return fixed values.
    /// </summary>
    public sealed class ThelotecIocleIMediumHclLaserPrototype : Core.Base.ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                return ModuleActivationTypesEnum.Active;
            }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                return SlotGroupsEnum.High;
            }
        }

        public override SlotTypesEnum SlotType
        {
            get
            {
                return SlotTypesEnum.Large;
            }
        }
    }
}
