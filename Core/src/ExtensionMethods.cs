/*
 * Extension helpers that take the member out of a lambda, filter a feature set, guard disposed
 * objects, and total or fold the numeric modifier values of modules and extensions. The domain and
 * aggregation helpers share one pipeline. Each keeps the items whose Modifiers list is non-null
 * and non-empty, picks the modifiers that match both the feature type and the feature, and then
 * sums or folds their Value. The module overloads count only the first matching modifier of each
 * module, while the extension overloads scale each match by the extension's Level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections;
using Core.Contracts.Interfaces;
using Core.Contracts.Enums;
using System.Runtime.Caching;

namespace Core
{
	public static class ExtensionMethods
	{
		/// <summary>
		/// Expects a LambdaExpression whose body is a member access, either bare or wrapped in a
		/// unary node such as the Convert added when a value-type member is boxed to object. Any
		/// other body shape makes a cast throw InvalidCastException.
		/// </summary>
		internal static MemberInfo GetMemberInfo(this Expression expression)
		{
			var lambda = (LambdaExpression)expression;

			MemberExpression memberExpression;
			if (lambda.Body is UnaryExpression)
			{
				var unaryExpression = (UnaryExpression)lambda.Body;
				memberExpression = (MemberExpression)unaryExpression.Operand;
			}
			else {
				memberExpression = (MemberExpression)lambda.Body;
			}

			return memberExpression.Member;
		}

		#region MVC
		/// <summary>
		/// An iterator, so nothing runs until enumerated. When HasFeatures is false, Features is
		/// never read and the sequence is empty. A null predicate lets every feature through.
		/// </summary>
		internal static IEnumerable<IFeature<object>> Features(this IFeatures features, Predicate<IFeature<object>> predicate = null)
		{
			if (features.HasFeatures)
			{
				foreach (var feature in features.Features)
				{
					if (predicate == null) yield return feature;
					else if (predicate(feature)) yield return feature;
				}
			}
		}

		internal static void ThrowIfDisposed(this IIsDisposed disposable)
		{
			if (disposable.IsDisposed)
			{
				throw new ObjectDisposedException("The instance has been disposed");
			}
		}
		#endregion

		#region Domain
		internal static double SumModifiersValues(this IEnumerable<IExtension> extensions, FeatureTypesEnum featureType, FeaturesEnum feature)
		{
			// Every matching modifier of an extension counts, each multiplied by that extension's
			// Level. For example, matches with Value 2 and 3 on a Level 4 extension add (2+3)*4 =
			// 20. Empty input gives 0.
			return extensions.Where(e => e.Modifiers != null && e.Modifiers.Any()).Select(e => new { extension = e, modifiers = e.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)) }).Where(a => a.modifiers.Any()).Select(a => new { a, current = a.extension }).Select(a => a.a.modifiers.Sum(modifier => modifier.Value * (a.current.Level))).Sum();
		}
		internal static double SumModifiersValues(this IEnumerable<IModule> modules, FeatureTypesEnum featureType, FeaturesEnum feature)
		{
			// FirstOrDefault keeps one modifier per module. A module with matches of Value 5 and 7
			// adds only 5.
			return modules.Where(m => m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Sum(mod => mod.Value);
		}
		internal static double SumModifiersValues(this IEnumerable<IModule> modules, FeatureTypesEnum featureType, FeaturesEnum feature, ModuleGroupsEnum moduleGroup)
		{
			// Only this overload checks activation. A module counts if its ActivationType is
			// Always, or if it is WhenActive and IsActive is true; any other activation type
			// contributes nothing. The check sits inside the modifier filter, so an inactive
			// module yields null and is dropped by the next Where.
			return modules.Where(m => m.Group.Equals(moduleGroup) && m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature) && (module.ActivationType == ModuleActivationTypesEnum.Always || (module.ActivationType == ModuleActivationTypesEnum.WhenActive && module.IsActive))).FirstOrDefault()).Where(mod => mod != null).Sum(mod => mod.Value);
		}
		internal static double SumModifiersValues(this IEnumerable<IModule> modules, FeatureTypesEnum featureType, FeaturesEnum feature, ModuleMetaGroupsEnum moduleMetaGroup)
		{
			// Same as the ungrouped sum, but only for modules in the given meta-group. No
			// activation check is made.
			return modules.Where(m => m.MetaGroup.Equals(moduleMetaGroup) && m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Sum(mod => mod.Value);
		}
		internal static double SumModifiersValues(this IEnumerable<IModule> modules, FeatureTypesEnum featureType, FeaturesEnum feature, ModuleMetaGroupsEnum moduleMetaGroup, ModuleGroupsEnum moduleGroup)
		{
			// Requires both the meta-group and the group to match.
			return modules.Where(m => m.MetaGroup.Equals(moduleMetaGroup) && m.Group.Equals(moduleGroup) && m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Sum(mod => mod.Value);
		}
		internal static double SumModifiersValues(this IEnumerable<IBonusModifier> modifiers, IEnumerable<IExtension> extensions, FeatureTypesEnum featureType, FeaturesEnum feature)
		{
			// Each matching bonus modifier is paired with the first extension in the list equal to
			// its Extension. Modifiers whose extension is not in the list are dropped. Otherwise
			// the modifier adds Value * Level, e.g. 0.05 with a Level 5 extension adds 0.25.
			return modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).Select(bmod => new { bmod = bmod, bextension = extensions.Where(e => bmod.Extension.Equals(e)).FirstOrDefault() }).Where(a => a.bextension != null).Select(a => new { a.bmod, a.bextension, val = a.bmod.Value * a.bextension.Level }).Sum(a => a.val);
		}
		#endregion

		#region Aggregation
		/// <summary>
		/// Folds the first matching modifier of each module into the seed, in module order. With no
		/// matches, the seed is returned unchanged. For example, seed 100 with (v, m) =&gt; v * (1
		/// + m.Value) and modifiers 0.1 and 0.2 gives 100*1.1*1.2 = 132.
		/// </summary>
		internal static double Aggregate(this IEnumerable<IModule> modules, double value, Func<double, IModifier, double> function, FeatureTypesEnum featureType, FeaturesEnum feature)
		{
			return modules.Where(m => m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Aggregate(value, function);
		}
		internal static double Aggregate(this IEnumerable<IModule> modules, double value, Func<double, IModifier, double> function, FeatureTypesEnum featureType, FeaturesEnum feature, ModuleGroupsEnum moduleGroup)
		{
			// Unlike the grouped sum, this fold ignores ActivationType and IsActive, so inactive
			// modules still take part.
			return modules.Where(m => m.Group == moduleGroup && m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Aggregate(value, function);
		}
		internal static double Aggregate(this IEnumerable<IModule> modules, double value, Func<double, IModifier, double> function, FeatureTypesEnum featureType, FeaturesEnum feature, ModuleMetaGroupsEnum moduleMetaGroup)
		{
			return modules.Where(m => m.MetaGroup == moduleMetaGroup && m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Aggregate(value, function);
		}
		internal static double Aggregate(this IEnumerable<IModule> modules, double value, Func<double, IModifier, double> function, FeatureTypesEnum featureType, FeaturesEnum feature, ModuleMetaGroupsEnum moduleMetaGroup, ModuleGroupsEnum moduleGroup)
		{
			return modules.Where(m => m.MetaGroup == moduleMetaGroup && m.Group == moduleGroup && m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType.Equals(featureType) && m.Feature.Equals(feature)).FirstOrDefault()).Where(mod => mod != null).Aggregate(value, function);
		}
		#endregion
	}
}
