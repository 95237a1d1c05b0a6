using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Nuimqol light robot. Its armor gains 5% per level of the pilot's NuimqolRobotControl.
    /// </summary>
    public class Arbalest : PlaceholderRobot
    {
        public Arbalest()
            : base("Arbalest", Traduction.desc_arbalest, FactionsEnum.Nuimqol, RobotSizesEnum.Light,
                   new BonusModifier<NuimqolRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
