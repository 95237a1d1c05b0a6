/*
 * Defines a medium composite projectile ammunition with four lazily built damage features and no
 * modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
	/// <summary>
	/// The damage literals are ints, 22 kinetic, 6 seismic, 6 chemical and 10 thermal, for 44 in
	/// total.
	/// </summary>
	public class MediumCompositeBullet : AmmunitionBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MediumCompositeBullet"/> class.
		/// </summary>
		public MediumCompositeBullet()
			: base("Medium composite bullet",
			"",
			AmmunitionSizesEnum.Medium,
			AmmunitionGroupesEnum.CompositeAmmunition,
			AmmunitionTypesEnum.CompositeProjectile,
			new LazyFeature[]
			{
				new LazyFeature(typeof(KineticDamage<double>), 22),
				new LazyFeature(typeof(SeismicDamage<double>), 6),
				new LazyFeature(typeof(ChemicalDamage<double>), 6),
				new LazyFeature(typeof(ThermalDamage<double>), 10),
			},
			new IModifier[] { })
		{

		}
	}
}
