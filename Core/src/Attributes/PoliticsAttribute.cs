/*
 * Defines the Politics agent attribute; the parameterless constructor starts it at level 0, while
 * the other constructor takes the level as given.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Attributes
{
	public sealed class PoliticsAttribute : AttributeBase
	{
		public PoliticsAttribute()
			: base(Traduction.attributes_politics, AgentAttributesEnum.Politics, 0) { }

		public PoliticsAttribute(uint level)
			: base(Traduction.attributes_politics, AgentAttributesEnum.Politics, level) { }
	}
}
