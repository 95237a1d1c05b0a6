/*
 * Marks this module class as an Active module that goes in a Large slot of the High slot group,
 * with every other behaviour taken from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Only the three slot and activation properties are overridden, and each returns a constant.
    /// </summary>
    public sealed class CondorSppMediumEmGunPrototype : Core.Base.ModuleBase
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
