using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal light robot. Its armor gains 5% per level of the pilot's PelistalRobotControl.
    /// </summary>
    public class Argano : PlaceholderRobot
    {
        public Argano()
            : base("Argano", Traduction.desc_argano, FactionsEnum.Pelistal, RobotSizesEnum.Light,
                   new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
