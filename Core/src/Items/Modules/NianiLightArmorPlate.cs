/*
 * Declares this module class as Passive, placed in a Small slot of the Utility group, leaving all
 * other behaviour to ModuleBase.
 */
namespace Core.Items.Modules
{
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;

    /// <summary>
    /// The three overrides return fixed values.
    /// </summary>
    public sealed class NianiLightArmorPlate : Core.Base.ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                return ModuleActivationTypesEnum.Passive;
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
