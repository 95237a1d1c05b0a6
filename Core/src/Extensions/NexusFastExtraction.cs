/*
 * Sets up the NexusFastExtraction extension in the NexusDefense group at a cost of 125000. It has
 * two conditions: BasicSquadManagement with value 1 and NexusIndustrial with value 3. No modifiers
 * are set.
 */
namespace Core.Extensions
{
	using System.Collections.Generic;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class NexusFastExtraction : ExtensionBase
	{
		public NexusFastExtraction()
			: base(Traduction.extensions_nexus_fast_extraction, ExtensionGroupsEnum.NexusDefense, 5, 0,
				new ExtensionCost(125000), new List<ICondition<IExtension>>(2)
				{
					new ExtensionCondition<BasicSquadManagement>(1),
					new ExtensionCondition<NexusIndustrial>(3)
				})
		{
		}

		public override string Description { get { return Traduction.extensions_nexus_fast_extraction_description; } }
	}
}
