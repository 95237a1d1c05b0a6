/*
 * Turns a module meta group into a display label, with fixed English text for four groups.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters {
    [ValueConversion( typeof( ModuleMetaGroupsEnum ) , typeof( string ) )]
    public class ModuleMetagroupsToLabelConverter : IValueConverter {
        public object Convert( object value , Type targetType , object parameter , CultureInfo culture ) {
            // Null input throws here, since the value is unboxed before any check.
            switch ( ( ModuleMetaGroupsEnum ) value ) {
                case ModuleMetaGroupsEnum.ElectronicWarfare:
                    return "Electronic warfare";
                case ModuleMetaGroupsEnum.EngineeringEquipment:
                    return "Engineering equipment";
                case ModuleMetaGroupsEnum.Electronics:
                    return "Electronic equipment";
                case ModuleMetaGroupsEnum.Nexus:
                    return "NEXUS modules";
            }
            // Other groups fall back to the enum member name, so a member named Foo shows as
            // "Foo"; an undefined numeric value shows as its number.
            return value.ToString();
        }

        public object ConvertBack( object value , Type targetType , object parameter , CultureInfo culture ) {
            throw new NotImplementedException();
        }
    }
}
