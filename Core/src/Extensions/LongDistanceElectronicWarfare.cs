/*
 * Defines an ElectronicWarfare-group extension priced at 5000 with zero extension points, passing
 * the constants 1 and 0 to ExtensionBase. Its two prerequisite conditions refer to DataProcessing
 * with argument 3 and JammingElectronics with argument 4.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Long distance electronic warfare.
    /// </summary>
    public sealed class LongDistanceElectronicWarfare : Base.ExtensionBase
    {
        public LongDistanceElectronicWarfare()
            : base(Resources.Traduction.extensions_long_distance_electronic_warfare, ExtensionGroupsEnum.ElectronicWarfare, 1, 0, new ExtensionCost(5000, 0),
            new ICondition<IExtension>[] 
            {
                new ExtensionCondition<Extensions.DataProcessing>(3),
                new ExtensionCondition<Extensions.JammingElectronics>(4)
            })
        {
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_long_distance_electronic_warfare_description; }
        }
    }
}
