using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal medium robot. Its armor gains 5% per level of the pilot's PelistalRobotControl.
    /// </summary>
    public class Cameleon : PlaceholderRobot
    {
        public Cameleon()
            : base("Cameleon", Traduction.desc_cameleon, FactionsEnum.Pelistal, RobotSizesEnum.Medium,
                   new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
