/*
 * Describes an armor module with passive activation, the Armor slot group and the PS slot type,
 * overriding only these three values of ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Module: Azilo-protec duoforge medium armor plate (prototype).
    /// </summary>
    public sealed class AziloProtecDuoforgeMediumArmorPlatePrototype : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }
}
