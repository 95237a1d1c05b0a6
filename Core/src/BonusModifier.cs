/*
 * Wraps a Modifier as a bonus tied to extension type T, which is created on the first read of
 * Extension; IsVisible always reports true.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core
{
	public sealed class BonusModifier<T> : Modifier, IBonusModifier where T : IExtension
	{
		private readonly Lazy<T> _extension;

		private BonusModifier()
		{
		}

		public BonusModifier(FeatureTypesEnum modifiedFeatureType, FeaturesEnum feature, Double value) : base(modifiedFeatureType, feature, value)
		{
			_extension = new Lazy<T>();
		}

		public override Boolean IsVisible
		{
			get { return true; }
			set { }
		}

		/// <summary>
		/// Lazy&lt;T&gt; builds T through its parameterless constructor on first access and returns
		/// that same instance on every later read.
		/// </summary>
		public IExtension Extension => _extension.Value;
	}
}
