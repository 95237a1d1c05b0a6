/*
 * Declares a Repair-group extension with no prerequisite. The constructor hands ExtensionBase a
 * localized name, the group, the integers 5 and 0, a cost of 125000 and 0, and a null condition
 * list; Description returns localized text.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class BasicFactoryCalibration : ExtensionBase
    {
        public BasicFactoryCalibration()
            : base(
            Traduction.extensions_basic_factory_calibration,
            ExtensionGroupsEnum.Repair,
            5,
            0,
            new ExtensionCost(125000m, 0),
            null)
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_basic_factory_calibration_description;
            }
        }
    }
}
