/*
 * Declares the economics agent attribute by handing its translated label, the Economics enum value
 * and a level to the attribute base.
 */
namespace Core.Attributes {
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    public sealed class EconomicsAttribute : AttributeBase {
        /// <summary>
        /// The parameterless form starts the attribute at level 0.
        /// </summary>
        public EconomicsAttribute()
            : base(Traduction.attributes_economics, AgentAttributesEnum.Economics, 0) {
        }
        
        public EconomicsAttribute(uint level) : base(Traduction.attributes_economics, AgentAttributesEnum.Economics, level) { }
    }
}
