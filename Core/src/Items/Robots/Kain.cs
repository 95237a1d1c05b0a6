using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Industrial heavy robot. Its armor gains 5% per level of the pilot's IndustrialRobotControl.
    /// </summary>
    public class Kain : PlaceholderRobot
    {
        public Kain()
            : base("Kain", Traduction.desc_kain, FactionsEnum.Industrial, RobotSizesEnum.Heavy,
                   new BonusModifier<IndustrialRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
