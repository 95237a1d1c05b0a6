/*
 * Sets up the stermonit miner charge: size S, Miner group, Radioactive type. It passes an empty
 * feature list and an empty modifier array to AmmunitionBase.
 */
namespace Core.Items.Ammunitions
{
	using System.Collections.Generic;

	using Resources;

	using Base;

	using Contracts.Enums;
	using Contracts.Interfaces;

	public class MinerChargeStermonit : AmmunitionBase
	{
		public MinerChargeStermonit()
			: base(
			"Miner charge (stermonit)", string.Empty, AmmunitionSizesEnum.S, AmmunitionGroupesEnum.Miner,
			AmmunitionTypesEnum.Radioactive, new List<LazyFeature>(0),
					new IModifier[0])
		{
		}
	}
}
