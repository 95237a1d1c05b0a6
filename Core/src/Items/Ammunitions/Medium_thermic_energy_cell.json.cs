/*
 * Defines a medium thermic cell ammunition whose only feature is 48 thermal damage, passed as an
 * int literal. It has an empty description and no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
	public class MediumThermicEnergyCell : AmmunitionBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MediumThermicEnergyCell"/> class.
		/// </summary>
		public MediumThermicEnergyCell()
			: base("Medium thermic energy cell",
			"",
			AmmunitionSizesEnum.Medium,
			AmmunitionGroupesEnum.ThermicAmmunition,
			AmmunitionTypesEnum.ThermicCell,
			new LazyFeature[]
			{
				new LazyFeature(typeof(ThermalDamage<double>), 48),
			},
			new IModifier[] { })
		{

		}
	}
}
