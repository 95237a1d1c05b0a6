/*
 * Declares an actively activated module for the Auxiliary slot group's Tuning slot type, with all
 * remaining behavior supplied by ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class FlawedMediumShieldGenerator : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType
		{
			get { return ModuleActivationTypesEnum.Active; }
		}

		public override SlotGroupsEnum SlotGroup
		{
			get { return SlotGroupsEnum.Auxiliary; }
		}

		public override SlotTypesEnum SlotType
		{
			get { return SlotTypesEnum.Tuning; }
		}
	}
}
