/*
 * Defines a small Header-group decoy ammunition by handing the base a name, an empty second
 * string, its size, group and type, and five lazily built features with starting values.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class LowFrequencyEmitter : AmmunitionBase
    {
        public LowFrequencyEmitter() : base("Low frequency emitter", "", AmmunitionSizesEnum.Small,
            AmmunitionGroupesEnum.Header, AmmunitionTypesEnum.HeaderDecoy, new LazyFeature[]
        {
                        new LazyFeature (typeof(OperationalTime<double>), 300d ),
                        new LazyFeature (typeof(ArmorAmount<double>), 200 ),
                        new LazyFeature (typeof(SurfaceHitSize<double>), 1d ),
                        new LazyFeature (typeof(InterferenceEmission<double>), 20d ),
                        new LazyFeature (typeof(InterferenceRadius<double>), 450d )
        })
        { }
    }
}
