/*
 * Describes a hit-dispersion feature for small missile launchers in the Attack group, measured in
 * degrees through the localized unit label.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// T only types the constructor argument; the base is FeatureBase&lt;object&gt;, and the
    /// modified value is not recomputed in this class.
    /// </summary>
    public sealed class SmallMissileLauncherHitDispersion<T> : FeatureBase<object>
    {
        public SmallMissileLauncherHitDispersion() { }
        public SmallMissileLauncherHitDispersion(T value) : base(value) { }

        public override string Name
        {
            get { return "Hit dispersion"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SmallMissileLauncherHitDispersion; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_degree; }
        }
    }
}
