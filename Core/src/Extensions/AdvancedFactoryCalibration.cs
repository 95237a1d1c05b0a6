/*
 * Defines a Mining-group extension with a cost built from 245000 and 0. Its only prerequisite
 * condition refers to BasicFactoryCalibration with the value 5. It adds no modifiers and only
 * supplies a localized description.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class AdvancedFactoryCalibration : ExtensionBase
    {
        public AdvancedFactoryCalibration()
            : base(Traduction.extensions_advanced_factory_calibration, ExtensionGroupsEnum.Mining, 7, 0, new ExtensionCost(245000, 0), new ICondition<IExtension>[] { new ExtensionCondition<BasicFactoryCalibration>(5) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_advanced_factory_calibration_description; }
        }
    }
}
