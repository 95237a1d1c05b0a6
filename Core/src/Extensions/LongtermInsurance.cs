using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Four-level mission skill costing 80000, with no prerequisites.
    /// </summary>
    public sealed class LongtermInsurance : ExtensionBase
    {
        public LongtermInsurance()
            : base(Traduction.extensions_longterm_insurance, ExtensionGroupsEnum.MissionRequirement, 4, 0, new ExtensionCost(80000, 0), null)
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_longterm_insurance_description; }
        }
    }
}
