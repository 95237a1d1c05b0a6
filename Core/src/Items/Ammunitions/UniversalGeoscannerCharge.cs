/*
 * Sets up the universal geoscanner charge: size S, BioMaterial group, Geoscanner type. It passes
 * an empty feature list and an empty modifier array to AmmunitionBase.
 */
namespace Core.Items.Ammunitions
{
	using System.Collections.Generic;

	using Resources;

	using Base;

	using Contracts.Enums;
	using Contracts.Interfaces;

	public class UniversalGeoscannerCharge : AmmunitionBase
	{
		public UniversalGeoscannerCharge()
			: base("Universal geoscanner charge", string.Empty,
			AmmunitionSizesEnum.S, AmmunitionGroupesEnum.BioMaterial,
			AmmunitionTypesEnum.Geoscanner, new List<LazyFeature>(0), new IModifier[0])
		{
		}
	}
}
