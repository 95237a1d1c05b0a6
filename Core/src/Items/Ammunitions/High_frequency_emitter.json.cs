/*
 * Defines an EMP emitter ammunition usable at all sizes, with an empty description, five lazily
 * built features and no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
	/// <summary>
	/// Each LazyFeature pairs a closed feature type with its raw value. ArmorAmount receives the
	/// int 200, while the others receive doubles.
	/// </summary>
	public class HighFrequencyEmitter : AmmunitionBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="HighFrequencyEmitter"/> class.
		/// </summary>
		public HighFrequencyEmitter()
			: base("High frequency emitter",
			"",
			AmmunitionSizesEnum.All,
			AmmunitionGroupesEnum.EmpAmmunition,
			AmmunitionTypesEnum.EmpEmitter,
			new LazyFeature[]
			{
				new LazyFeature(typeof(OperationalTime<double>), 300d),
				new LazyFeature(typeof(ArmorAmount<double>), 200),
				new LazyFeature(typeof(SurfaceHitSize<double>), 1d),
				new LazyFeature(typeof(InterferenceEmission<double>), 50d),
				new LazyFeature(typeof(InterferenceRadius<double>), 150d)
			},
			new IModifier[] { })
		{

		}
	}
}
