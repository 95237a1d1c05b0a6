/*
 * Declares a Defense-group extension with no condition list and one modifier on the FormingFee
 * feature. The constructor passes ExtensionBase its name, group, 1 and 0, and a cost of 5000 and
 * 0.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class DataProcessing : ExtensionBase
    {
        public DataProcessing()
            : base(
            Traduction.extensions_data_processing,
            ExtensionGroupsEnum.Defense,
            1,
            0,
            new ExtensionCost(5000m, 0),
            null)
        {
            // Modifiers is assigned in the body, after the base constructor has run, so this
            // single Increaser entry of 0.03 replaces anything the base may have set.
            Modifiers = new IModifier[]
            {
                new Modifier
                {
                    Feature = FeaturesEnum.FormingFee,
                    ModifiedFeatureType = FeatureTypesEnum.Increaser,
                    Value = 0.03
                }
            };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_data_processing_description;
            }
        }
    }
}
