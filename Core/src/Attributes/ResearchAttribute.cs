/*
 * Defines the Research agent attribute on top of AttributeBase, passing its Traduction text,
 * AgentAttributesEnum.Research and a level that is 0 unless one is supplied.
 */
namespace Core.Attributes
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    public sealed class ResearchAttribute : AttributeBase
    {
        public ResearchAttribute() : base(Traduction.attributes_research, AgentAttributesEnum.Research, 0)
        {
        }

        public ResearchAttribute(uint level) : base(Traduction.attributes_research, AgentAttributesEnum.Research, level)
        {
        }
    }
}
