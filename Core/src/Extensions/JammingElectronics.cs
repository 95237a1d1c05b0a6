/*
 * Defines a Disruption-group extension costing 45000 with one condition, an ExtensionCondition on
 * DataProcessing with argument 3, plus a localized description.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class JammingElectronics : ExtensionBase
	{
		public JammingElectronics()
			: base(Traduction.extensions_jamming_electronics, ExtensionGroupsEnum.Disruption,
				3, 0, new ExtensionCost(45000),
				new[]
				{
					new ExtensionCondition<DataProcessing>(3)
				}) { }

		public override string Description
		{
			get { return Traduction.extensions_jamming_electronics_description; }
		}
	}
}
