/*
 * Sets up the RemoteSensorAmplification extension in the Enginneering group at a cost of 20000. It
 * has two conditions, DataProcessing with value 3 and TargetAnalysis with value 2, and sets no
 * modifiers.
 */
namespace Core.Extensions
{
	using System.Collections.Generic;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	using Features;

	public sealed class RemoteSensorAmplification : ExtensionBase
	{
		public RemoteSensorAmplification()
			: base(Traduction.extensions_remote_sensor_amplification, ExtensionGroupsEnum.Enginneering, 2, 0,
				new ExtensionCost(20000), new List<ICondition<IExtension>>(2)
				{
					new ExtensionCondition<DataProcessing>(3),
					new ExtensionCondition<TargetAnalysis>(2)
				})
		{
		}

		public override string Description { get { return Traduction.extensions_remote_sensor_amplification_description; } }
	}
}
