using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal light robot. Its armor gains 5% per level of the pilot's PelistalRobotControl.
    /// </summary>
    public class Yagel : PlaceholderRobot
    {
        public Yagel()
            : base("Yagel", Traduction.desc_yagel, FactionsEnum.Pelistal, RobotSizesEnum.Light,
                   new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
