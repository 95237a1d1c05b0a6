/*
 * Sets up the NexusHitEvasion extension in the NexusDefense group at a cost of 245000. Its two
 * conditions refer to BasicSquadManagement with value 1 and Navigation with value 3.
 */
namespace Core.Extensions
{
	using System.Collections.Generic;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class NexusHitEvasion : ExtensionBase
	{
		public NexusHitEvasion()
			: base(Traduction.extensions_nexus_hit_evasion, ExtensionGroupsEnum.NexusDefense, 7, 0,
				new ExtensionCost(245000), new List<ICondition<IExtension>>(2)
				{
					new ExtensionCondition<BasicSquadManagement>(1),
					new ExtensionCondition<Navigation>(3)
				})
		{
		}

		public override string Description { get { return Traduction.extensions_nexus_hit_evasion_description; } }
	}
}
