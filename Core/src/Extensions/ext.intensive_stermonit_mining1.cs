/*
 * Passes its name, group, the value 3, cost and one prerequisite to the base class, then overrides
 * only the description text.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	/// <summary>
	/// Energy extension costing 45000. Its prerequisite is BasicIntensiveMining at 5.
	/// </summary>
	public sealed class IntensiveStermonitMining : ExtensionBase
	{
		/// <summary>
		/// Modifiers stay unset here, unlike the sibling extensions that assign them in the
		/// constructor body.
		/// </summary>
		public IntensiveStermonitMining()
			: base(Traduction.extensions_intensive_stermonit_mining,
					ExtensionGroupsEnum.Energy,
					3,
					0,
					new ExtensionCost(45000, 0),
					new[]
					{
						new ExtensionCondition<BasicIntensiveMining>(5),
					})
		{
		}

		public override string Description
		{
			// The text is read from Traduction on each access rather than stored in the instance.
			get { return Traduction.extensions_intensive_stermonit_mining_description; }
		}
	}
}
