/*
 * Defines a CorporationManagement-group extension with the numeric settings 2 and 0, a cost of
 * 20000, no conditions and a localized description.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class BasicCorporationManagement : ExtensionBase
	{
		public BasicCorporationManagement()
			: base(Traduction.extensions_basic_corporation_management, ExtensionGroupsEnum.CorporationManagement,
				2, 0, new ExtensionCost(20000)) { }

		public override string Description
		{
			get { return Traduction.extensions_basic_corporation_management_description; }
		}
	}
}
