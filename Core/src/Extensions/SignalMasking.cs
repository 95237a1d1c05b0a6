/*
 * Declares a LogisticEnhancements extension with the numbers 5 and 0 and one condition built from
 * DataProcessing with 5; Description returns its Traduction text.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class SignalMasking : ExtensionBase
    {
        /// <summary>
        /// 125000 is 5000 × 5 × 5, matching the cost pattern of the other shown extensions; the
        /// single condition is the only ICondition&lt;IExtension&gt; this class creates.
        /// </summary>
        public SignalMasking() : base(Traduction.extensions_signal_masking, ExtensionGroupsEnum.LogisticEnhancements,5, 0, new ExtensionCost(125000, 0), new ICondition<IExtension>[]
                                                                                                                                                 {
                                                                                                                                                     new ExtensionCondition<DataProcessing>(5)
                                                                                                                                                 })
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_signal_masking_description;
            }
        }
    }
}
