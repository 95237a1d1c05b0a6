/*
 * Describes a passive armor module in the Armor slot group with the PS slot type, overriding only
 * these three values of ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Module: Karapas light armor plate (prototype).
    /// </summary>
    public sealed class KarapasLightArmorPlatePrototype : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }
}
