/*
 * Defines medium energy-cell ammunition of the LightLaser type with two features, kinetic damage
 * 18 and thermal damage 26. Each is passed as a LazyFeature with its type, together with an empty
 * second string and no modifiers.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Ammunition: Medium photokinetic energy cell.
    /// </summary>
    public class MediumPhotokineticEnergyCell : Base.AmmunitionBase
    {
        public MediumPhotokineticEnergyCell()
            : base("Medium photokinetic energy cell", "", AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.EnergyCell, AmmunitionTypesEnum.LightLaser,
            new LazyFeature[] 
            {
                new LazyFeature(typeof(Features.KineticDamage<double>), 18),
                new LazyFeature(typeof(Features.ThermalDamage<double>), 26)
            },
            new IModifier[0])
        {
        }
    }
}
