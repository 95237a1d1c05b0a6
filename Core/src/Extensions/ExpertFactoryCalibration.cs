/*
 * Declares a Repair-group extension whose one condition names AdvancedFactoryCalibration with 5.
 * It adds no modifiers; the base gets 9 and 0 and a cost of 405000 and 0.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class ExpertFactoryCalibration : ExtensionBase
    {
        public ExpertFactoryCalibration()
            : base(
            Traduction.extensions_expert_factory_calibration,
            ExtensionGroupsEnum.Repair,
            9,
            0,
            new ExtensionCost(405000m, 0),
            new[] { new ExtensionCondition<AdvancedFactoryCalibration>(5) })
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_expert_factory_calibration_description;
            }
        }
    }
}
