/*
 * Maps an ammunition type to the pack URI string of a representative icon; several types share one
 * icon and unmatched types return null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters {
    [ValueConversion( typeof(AmmunitionTypesEnum) , typeof( string ) )]
    public class AmmunitionTypeToImageSourceConverter : IValueConverter {
        public object Convert( object value , Type targetType , object parameter , CultureInfo culture ) {
            // A null value makes this unboxing cast throw NullReferenceException, and a value of
            // an unrelated type throws InvalidCastException.
            switch ( ( AmmunitionTypesEnum ) value ) {
                // Paired case labels share one return, so guided and unguided missiles get the
                // same icon, as do cruise and torpedo and shell and cartridge.
                case AmmunitionTypesEnum.GuidedMissile:
                case AmmunitionTypesEnum.UnguidedMissile:
                    return "pack://application:,,,/Resources/Icons/SmallMagnedartSlug.png";
                case AmmunitionTypesEnum.Cruise:
                case AmmunitionTypesEnum.Torpedo:
                    return "pack://application:,,,/Resources/Icons/SmallPhotokineticEnergyCell.png";
                case AmmunitionTypesEnum.ProgrammableShell:
                case AmmunitionTypesEnum.Cartridge:
                    return "pack://application:,,,/Resources/Icons/SmallArmorPiercingBullet.png";
                case AmmunitionTypesEnum.SmallBallisticMissile:
                    return "pack://application:,,,/Resources/Icons/SmallArmorPiercingBallisticMissile.png";
                case AmmunitionTypesEnum.MediumBallisticMissile:
                    return "pack://application:,,,/Resources/Icons/MediumArmorPiercingBallisticMissile.png";
                case AmmunitionTypesEnum.EnergyCharge:
                    return "pack://application:,,,/Resources/Icons/StandardEnergyInjectorCharge.png";
                case AmmunitionTypesEnum.CombatHarvesterCharge:
                    return "pack://application:,,,/Resources/Icons/UniversalHarvesterCharge.png";
                case AmmunitionTypesEnum.MiningCrystal:
                    return "pack://application:,,,/Resources/Icons/MinerChargeLiquizit.png";
                case AmmunitionTypesEnum.ScanProbe:
                    return "pack://application:,,,/Resources/Icons/AreaBasedGeoscannerChargeLiquizit.png";
                case AmmunitionTypesEnum.LaserDisruption:
                    return "pack://application:,,,/Resources/Icons/LowFrequencyEmitter.png";
            }
            // Reached for any value without a case, including integers cast to the enum outside
            // its named members; the binding then has no image source.
            return null;
        }

        public object ConvertBack( object value , Type targetType , object parameter , CultureInfo culture ) {
            throw new NotImplementedException();
        }
    }
}
