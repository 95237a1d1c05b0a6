/*
 * Defines a MassFabrication-group extension with the settings 4 and 0, a cost of 80000, no
 * conditions and a localized description.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class HighgradeRecycling : ExtensionBase
	{
		public HighgradeRecycling()
			: base(Traduction.extensions_highgrade_recycling, ExtensionGroupsEnum.MassFabrication,
				4, 0, new ExtensionCost(80000)) { }

		public override string Description
		{
			get { return Traduction.extensions_highgrade_recycling_description; }
		}
	}
}
