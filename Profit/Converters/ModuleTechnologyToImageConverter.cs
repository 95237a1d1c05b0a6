/*
 * Turns a module technology level into a pack path string for an icon, for one-way binding. The
 * enum is treated as flags, and the Modified variants of Officer, Deadspace, Storyline and Sisters
 * reuse the unmodified icon. Standard, Faction and Niani have no Modified case, so those
 * combinations yield null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters
{
    [ValueConversion(typeof(TechnologyLevelsEnum), typeof(string))]
    public sealed class ModuleTechnologyToImageConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed TechnologyLevelsEnum; a null value throws while unboxing
            // instead of reaching the default branch.
            switch ((TechnologyLevelsEnum)value)
            {
                case TechnologyLevelsEnum.Standard:
                    return "/Profit;component/Resources/Icons/TechStandard.png";

                case TechnologyLevelsEnum.Faction:
                    return "/Profit;component/Resources/Icons/TechLevel0.png";

                case TechnologyLevelsEnum.Officer:
                    return "/Profit;component/Resources/Icons/TechLevel1.png";

                case TechnologyLevelsEnum.Deadspace:
                    return "/Profit;component/Resources/Icons/TechLevel2.png";

                case TechnologyLevelsEnum.Storyline:
                    return "/Profit;component/Resources/Icons/TechLevel3.png";

                case TechnologyLevelsEnum.Sisters:
                    return "/Profit;component/Resources/Icons/TechLevel4.png";

                case TechnologyLevelsEnum.Niani:
                    return "/Profit;component/Resources/Icons/TechLevelNiani.png";

                // The cases match exact values, so Officer|Modified gives TechLevel1.png here,
                // while a value such as Faction|Modified matches no case and ends in default.
                case (TechnologyLevelsEnum.Officer | TechnologyLevelsEnum.Modified):
                    return "/Profit;component/Resources/Icons/TechLevel1.png";

                case (TechnologyLevelsEnum.Deadspace | TechnologyLevelsEnum.Modified):
                    return "/Profit;component/Resources/Icons/TechLevel2.png";

                case (TechnologyLevelsEnum.Storyline | TechnologyLevelsEnum.Modified):
                    return "/Profit;component/Resources/Icons/TechLevel3.png";

                case (TechnologyLevelsEnum.Sisters | TechnologyLevelsEnum.Modified):
                    return "/Profit;component/Resources/Icons/TechLevel4.png";

                // Null for any level or combination not listed, so the bound image shows nothing.
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion is one-way; any binding that writes back from the target throws.
            throw new NotImplementedException();
        }

        #endregion
    }
}
