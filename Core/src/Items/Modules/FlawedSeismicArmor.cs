/*
 * Sets this module class as Active, placed in a Small slot of the Utility group, with everything
 * else inherited from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// The three overrides return constants only.
    /// </summary>
    public sealed class FlawedSeismicArmor : Core.Base.ModuleBase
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
