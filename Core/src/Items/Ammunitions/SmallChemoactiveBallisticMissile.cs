/*
 * Defines a fixed ammunition item: a small missile-group round of the Missile type, with an empty
 * second argument and no modifiers. It carries two damage features, an explosion size and a
 * missile optimal value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
	public class SmallChemoactiveBallisticMissile : AmmunitionBase
	{
		public SmallChemoactiveBallisticMissile():
			base("Small chemoactive ballistic missile", string.Empty, 
				AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Missile, AmmunitionTypesEnum.Missile, new LazyFeature[]
				{
				    new LazyFeature(
				        typeof(SeismicDamage<double>), 20),
					new LazyFeature(
						typeof (ChemicalDamage<double>), 15),
				    new LazyFeature(
				        typeof(SmallMissileExplosionSize<double>), 4d),
                    new LazyFeature(
				        typeof(MissileOptimal<double>), 150)
				}, new IModifier[0])
		{
		}
	}
}
