/*
 * Declares a fixed mining-group extension: its constructor gives the base a translated name,
 * numeric settings and a cost of 20000 and 0.
 */
namespace Core.Extensions {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class CalibrationTemplateExtractionEfficiency : ExtensionBase {        
        public CalibrationTemplateExtractionEfficiency()
            : base(
                Traduction.extensions_calibration_template_extraction_efficiency,
                ExtensionGroupsEnum.Mining,
                2,
                0,
                new ExtensionCost(20000, 0),
                null) {
        }

        public override string Description {
            // The description is read from translated resources.
            get {
                return Traduction.extensions_calibration_template_extraction_efficiency_description;
            }
        }
    }
}
