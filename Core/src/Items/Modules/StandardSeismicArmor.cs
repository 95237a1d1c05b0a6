/*
 * Declares this module class as Active, placed in a Small slot of the Utility group, with other
 * behaviour inherited from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Each override returns a constant.
    /// </summary>
    public sealed class StandardSeismicArmor : Core.Base.ModuleBase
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
                return SlotGroupsEnum.Utility;
            }
        }

        public override SlotTypesEnum SlotType
        {
            get
            {
                return SlotTypesEnum.Small;
            }
        }
    }
}
