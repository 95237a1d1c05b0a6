/*
 * Sets up the medium chemoactive slug ammunition: size M, Slug group, Chemical type, an empty
 * second text and an empty modifier array.
 */
namespace Core.Items.Ammunitions
{
	using System.Collections.Generic;

	using Resources;

	using Base;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Features;

	public class MediumChemoactiveSlug : AmmunitionBase
	{
		/// <summary>
		/// Two lazy features pair damage types with base numbers: 28 for kinetic and 16 for
		/// chemical damage.
		/// </summary>
		public MediumChemoactiveSlug()
			: base(
			"Medium chemoactive slug", string.Empty, AmmunitionSizesEnum.M, AmmunitionGroupesEnum.Slug,
			AmmunitionTypesEnum.Chemical, new List<LazyFeature>(2)
				{
					new LazyFeature(typeof (KineticDamage<double>), 28),
					new LazyFeature(typeof (ChemicalDamage<double>), 16)
				},
					new IModifier[0])
		{
		}
	}
}
