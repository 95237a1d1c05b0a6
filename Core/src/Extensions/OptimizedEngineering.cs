/*
 * Sets up the OptimizedEngineering extension in the Energy group at a cost of 20000. No conditions
 * or modifiers are set here.
 */
namespace Core.Extensions
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class OptimizedEngineering : ExtensionBase
	{
		public OptimizedEngineering()
			: base(Traduction.extensions_optimized_engineering, ExtensionGroupsEnum.Energy, 2, 0, new ExtensionCost(20000))
		{
		}

		public override string Description { get { return Traduction.extensions_optimized_engineering_description; } }
	}
}
