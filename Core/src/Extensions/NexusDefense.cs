/*
 * Defines a Robotics-group extension passed 5, with a fixed cost and two conditions.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class NexusDefense : ExtensionBase
	{
		/// <summary>
		/// 25000000 / 200 gives a first cost argument of 125000. The conditions name
		/// BasicSquadManagement with 1 and ComplexMechanics with 3.
		/// </summary>
		public NexusDefense()
			: base(Traduction.extensions_nexus_defense, ExtensionGroupsEnum.Robotics, 5, cost: new ExtensionCost(25000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<BasicSquadManagement>(1), new ExtensionCondition<ComplexMechanics>(3) })
		{
		}

		public override String Description => Traduction.extensions_nexus_defense_description;
	}
}
