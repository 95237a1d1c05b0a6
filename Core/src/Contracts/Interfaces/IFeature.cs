using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A characteristic of an item: its base value and the value modified by a pilot and a robot.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface IFeature<T>
    {
        string Name { get; }

        FeatureGroupsEnum FeatureGroup { get; }

        FeaturesEnum FeatureType { get; }

        string Unit { get; }

        bool IsRounded { get; }

        T Value { get; }

        T ModifiedValue { get; }

        /// <summary>
        /// True once a modified value has been set.
        /// </summary>
        bool IsModified { get; }

        string FormattedValue { get; }

        /// <summary>
        /// Computes the modified value for the given pilot and robot.
        /// </summary>
        void SetModifiedValue(IAgent agent, IRobot robot);
    }
}
