/*
 * Declares an engine-group extension whose constructor passes its localized name, the group, the
 * values 3 and 0, and a cost of 45000 to the base class, with no conditions or modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	sealed public class BasicParallelAssignments : ExtensionBase
	{
		public BasicParallelAssignments()
			: base(Traduction.extensions_basic_parallel_assignments,
			ExtensionGroupsEnum.Engine,
			3,
				0,
			new ExtensionCost(45000, 0))
		{
		}

		public override string Description { get { return Traduction.extensions_basic_parallel_assignments_description; } }
	}
}
