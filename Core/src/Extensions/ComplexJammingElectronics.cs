/*
 * Defines an ElectronicWarfare-group extension priced at 125000 with zero extension points,
 * passing the constants 5 and 0 to ExtensionBase. Its three prerequisite conditions refer, in this
 * order, to DataProcessing with argument 3, SensorConnection with argument 3 and
 * JammingElectronics with argument 5.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Complex jamming electronics.
    /// </summary>
    public sealed class ComplexJammingElectronics : Base.ExtensionBase
    {
        public ComplexJammingElectronics()
            : base(Resources.Traduction.extensions_complex_jamming_electronics, ExtensionGroupsEnum.ElectronicWarfare, 5, 0, new ExtensionCost(125000, 0),
            new ICondition<IExtension>[] 
            {
                new ExtensionCondition<Extensions.DataProcessing>(3),
                new ExtensionCondition<Extensions.SensorConnection>(3),
                new ExtensionCondition<Extensions.JammingElectronics>(5)
            })
        {
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_complex_jamming_electronics_description; }
        }
    }
}
