using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Attributes
{
    /// <summary>
    /// Represents a not defined agent attribute.
    /// </summary>
    [Serializable]
    public sealed class NotDefinedAttribute : AttributeBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NotDefinedAttribute"/> class.
        /// </summary>
        public NotDefinedAttribute()
            : base(Traduction.attributes_not_defined, AgentAttributesEnum.NotDefined)
        {
        }
        #endregion
    }
}
