/*
 * Defines a fixed ammunition item: a medium missile-group round of the Mine ammunition type, with
 * an empty second argument and no modifiers. It carries four features, each given as a feature
 * type paired with its base number.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
	public class MediumArmorPiercingCompactMissile : AmmunitionBase
	{
		public MediumArmorPiercingCompactMissile():
			base("Medium armor-piercing compact missile", string.Empty, 
				AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.Missile, AmmunitionTypesEnum.Mine, new LazyFeature[]
				{
				    new LazyFeature(
				        typeof(KineticDamage<double>), 45),
				    new LazyFeature(
				        typeof(SeismicDamage<double>), 60),
				    new LazyFeature(
				        typeof(MediumMissileExplosionSize<double>), 8d),
                    new LazyFeature(
				        typeof(MissileOptimal<double>), 150)
				}, new IModifier[0])
		{
		}
	}
}
