using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Industrial medium robot. Its armor gains 5% per level of the pilot's IndustrialRobotControl.
    /// </summary>
    public class Symbiont : PlaceholderRobot
    {
        public Symbiont()
            : base("Symbiont", Traduction.desc_symbiont, FactionsEnum.Industrial, RobotSizesEnum.Medium,
                   new BonusModifier<IndustrialRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
