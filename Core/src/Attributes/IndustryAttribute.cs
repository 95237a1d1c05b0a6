/*
 * Defines the industry agent attribute by passing its localized name, the INDUSTRY value and a
 * level to AttributeBase; the parameterless constructor uses level 0.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Attributes
{
    public sealed class IndustryAttribute : AttributeBase
    {
        public IndustryAttribute() : base(Traduction.attributes_industry, AgentAttributesEnum.INDUSTRY, 0) { }

        public IndustryAttribute(uint level)
            : base(Traduction.attributes_industry, AgentAttributesEnum.INDUSTRY, level)
        {
        }
    }
}
