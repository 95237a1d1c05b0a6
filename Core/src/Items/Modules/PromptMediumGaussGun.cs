/*
 * Defines PromptMediumGaussGun only through three overrides: activation type Active, slot group
 * High and slot type SlotTypesEnum.Small. Everything else is left to ModuleBase.
 */
namespace Core.Items.Modules
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class PromptMediumGaussGun : ModuleBase
	{
		#region Overrides of ModuleBase

		public override ModuleActivationTypesEnum ActivationType
		{
			get { return ModuleActivationTypesEnum.Active; }
		}

		public override SlotGroupsEnum SlotGroup
		{
			get { return SlotGroupsEnum.High; }
		}

		public override SlotTypesEnum SlotType
		{
			get { return SlotTypesEnum.Small; }
		}

		#endregion
	}
}
