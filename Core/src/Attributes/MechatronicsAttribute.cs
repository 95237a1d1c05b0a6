/*
 * Defines the mechatronics agent attribute, handing AttributeBase its localized name and its enum
 * tag.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Attributes
{
    public sealed class MechatronicsAttribute : AttributeBase
    {
        /// <summary>
        /// Starts at level 0; the uint overload sets any other level.
        /// </summary>
        public MechatronicsAttribute()
            : base(Traduction.attributes_mechatronics, AgentAttributesEnum.Mechatronics, 0) { }

        public MechatronicsAttribute(uint level)
            : base(Traduction.attributes_mechatronics, AgentAttributesEnum.Mechatronics, level) { }
    }
}
