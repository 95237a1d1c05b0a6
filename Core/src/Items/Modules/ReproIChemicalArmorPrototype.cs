/*
 * Declares the same passive, low-slot, armor-type settings as the kinetic armor module; nothing
 * beyond those three property overrides is defined.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class ReproIChemicalArmorPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Passive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.LowSlot; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Armor; }
        }
    }
}
