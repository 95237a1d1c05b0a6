using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Industrial light robot. Its armor gains 5% per level of the pilot's IndustrialRobotControl.
    /// </summary>
    public class Artemis : PlaceholderRobot
    {
        public Artemis()
            : base("Artemis", Traduction.desc_artemis, FactionsEnum.Industrial, RobotSizesEnum.Light,
                   new BonusModifier<IndustrialRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
