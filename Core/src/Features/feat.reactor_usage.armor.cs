/*
 * Defines a reactor usage feature whose modified value is lowered by a level-weighted sum of
 * BaseValue modifiers for this feature. The sum takes in the agent's own extension modifiers and
 * also robot modifiers whose Extension matches one of the agent's extensions.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class ArmorModuleReactorUsage<T> : FeatureBase<object>
	{
		#region Constructors

		public ArmorModuleReactorUsage() { }

		public ArmorModuleReactorUsage(T value) : base(value) { }
		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Reactor usage"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Energy; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.ArmorModuleReactorUsage; } }
		public override string Unit { get { return Traduction.label_unit_RP; } }

		/// <summary>
		/// Sets the value of the modified.
		/// </summary>
		/// <param name="robot">The robot.</param>
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (agent == null || robot == null)
			{
				return;
			}

			// Skips extensions with null or empty Modifiers before enumerating them. Each
			// remaining extension adds the sum of its matching modifier values times its Level.
			double byExtensions = agent.Extensions.Where(e => e.Modifiers != null && e.Modifiers.Any())
				.Select(
					extension =>
						new
						{
							extension,
							mods = extension.Modifiers.Where(
								m => m.ModifiedFeatureType == FeatureTypesEnum.BaseValue && m.Feature == FeatureType)
						})
				.Where(a => a.mods.Any())
				.Select(a => new { a, extLevel = a.extension.Level })
				.Sum(a => a.a.mods.Sum(modifier => modifier.Value * a.extLevel));

			// A robot modifier counts only when its Extension equals one of the agent's
			// extensions. It is weighted by the level of the first match, and unmatched modifiers
			// are ignored.
			foreach (var bmod in robot.Modifiers.Where(b => b.ModifiedFeatureType == FeatureTypesEnum.BaseValue && b.Feature == FeatureType))
			{
				var ext = agent.Extensions.Where(e => object.Equals(bmod.Extension, e)).FirstOrDefault();
				if(ext != null)
				{
					byExtensions += bmod.Value * ext.Level;
				}
			}

			// Example: Value 10 and one level-3 extension with modifier 0.05 give byExtensions
			// 0.15, so 10 - 1.5 = 8.5.
			ModifiedValue = IsRounded ? Math.Round((double)Value - ((double)Value * byExtensions), 0, MidpointRounding.AwayFromZero) : Math.Round((double)Value - ((double)Value * byExtensions), 2);
		}
		#endregion
	}
}
