/*
 * Defines a fixed ammunition item: a small energy-group round of the Charge type, with an empty
 * second argument and no modifiers. It carries four damage features, each a feature type with its
 * base number.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
	public class SmallApocalypseEnergyCell : AmmunitionBase
	{
		public SmallApocalypseEnergyCell():
			base("Small 'Apocalypse' energy cell", string.Empty, 
				AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Energy, AmmunitionTypesEnum.Charge, new LazyFeature[]
				{
				    new LazyFeature(
				        typeof(KineticDamage<double>), 5),
				    new LazyFeature(
				        typeof(SeismicDamage<double>), 5),
				    new LazyFeature(
				        typeof(ChemicalDamage<double>), 5),
					new LazyFeature(
						typeof (ThermalDamage<double>), 11)
				}, new IModifier[0])
		{
		}
	}
}
