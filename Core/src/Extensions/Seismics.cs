/*
 * Defines an Explosives-group extension costing 45000, conditioned on MissileLaunch with argument
 * 3, with one modifier of -0.03 on MissileExplosionRadius for Ammunition.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class Seismics : ExtensionBase
	{
		public Seismics()
			: base(Traduction.extensions_seismics, ExtensionGroupsEnum.Explosives,
				3, 0, new ExtensionCost(45000),
				new[]
				{
					new ExtensionCondition<MissileLaunch>(3)
				})
		{
			Modifiers = new IModifier[]
			{
				new Modifier(FeatureTypesEnum.Ammunition, FeaturesEnum.MissileExplosionRadius, -0.03)
				{
					Unit = UnitsEnum.Percent,
					DisplayName = "Explosion size"
				}
			};
		}

		public override string Description
		{
			get { return Traduction.extensions_seismics_description; }
		}
	}
}
