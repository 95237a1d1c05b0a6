/*
 * Defines InvigorIiMediumArmorPlate only through three overrides: activation type Passiv, slot
 * group Medium and slot type SlotTypesEnum.MEdium. Everything else is left to ModuleBase.
 */
namespace Core.Items.Modules
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class InvigorIiMediumArmorPlate : ModuleBase
	{
		#region Overrides of ModuleBase

		public override ModuleActivationTypesEnum ActivationType
		{
			get { return ModuleActivationTypesEnum.Passiv; }
		}

		public override SlotGroupsEnum SlotGroup
		{
			get { return SlotGroupsEnum.Medium; }
		}

		public override SlotTypesEnum SlotType
		{
			get { return SlotTypesEnum.MEdium; }
		}

		#endregion
	}
}
