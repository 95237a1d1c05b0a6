using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Ammunitions
{
	/// <summary>
	/// Chemical bomb ammunition usable in every size. It carries no features and no modifiers, so
	/// it adds no damage or effect values.
	/// </summary>
	public class MinerChargeEpriton : AmmunitionBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MinerChargeEpriton"/> class.
		/// </summary>
		public MinerChargeEpriton()
			: base("Miner charge (Epriton)",
			"",
			AmmunitionSizesEnum.All,
			AmmunitionGroupesEnum.ChemicalAmmunition,
			AmmunitionTypesEnum.ChemicalBomb,
			new LazyFeature[] { },
			new IModifier[] { })
		{

		}
	}
}
