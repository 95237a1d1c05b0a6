/*
 * Defines a Disruption-group extension costing 125000 with two conditions: DataProcessing with
 * argument 3 and JammingElectronics with argument 1.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class SensorSuppressing : ExtensionBase
	{
		public SensorSuppressing()
			: base(Traduction.extensions_sensor_suppressing, ExtensionGroupsEnum.Disruption,
				5, 0, new ExtensionCost(125000),
				new ICondition<IExtension>[]
				{
					new ExtensionCondition<DataProcessing>(3),
					new ExtensionCondition<JammingElectronics>(1)
				}) { }

		public override string Description
		{
			get { return Traduction.extensions_sensor_suppressing_description; }
		}
	}
}
