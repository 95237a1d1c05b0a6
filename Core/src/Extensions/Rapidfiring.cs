/*
 * Defines a Weapon-group extension passed 3, costing 9000000 / 200 = 45000 by integer division. It
 * requires an ExtensionCondition on GeneralFiring with 3.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	/// <summary>
	/// For every level of Skill, gives a bonus of 3% for Rate of Fire.
	/// </summary>
	public sealed class Rapidfiring : ExtensionBase
	{
		public Rapidfiring()
			: base(Traduction.extensions_rapidfiring, ExtensionGroupsEnum.Weapon, 3, cost: new ExtensionCost(9000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<GeneralFiring>(3) })
		{
			// Six modifiers share feature type Extension and value -0.03. They cover the missile,
			// laser and magnetic weapon firerate features, each in a plain and a Medium variant,
			// so a change to the rate must be made in all six.
			Modifiers = new IModifier[]
			{
				new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.MissileFirerateRapidfiring, -0.03),
				new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.MediumMissileFirerateRapidfiring, -0.03),
				new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.LaserFirerateRapidfiring, -0.03),
				new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.MediumLaserFirerateRapidfiring, -0.03),
				new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.MagneticWeaponFirerateRapidfiring, -0.03),
				new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.MediumMagneticWeaponFirerateRapidfiring, -0.03)
			};
		}

		public override String Description => Traduction.extensions_rapidfiring_description;
	}
}
