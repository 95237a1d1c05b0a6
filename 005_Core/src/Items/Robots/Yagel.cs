using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Features;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal light robot: 2 head, 2 chassis and 2 leg slots. Its armor gains 5% per
    /// level of the pilot's PelistalRobotControl. The figures are placeholders.
    /// </summary>
    public class Yagel : RobotBase
    {
        public Yagel()
            : base("Yagel", Traduction.desc_yagel, FactionsEnum.Pelistal, RobotSizesEnum.Light,
                new ISlot[]
                {
                    new Slot(1, SlotGroupsEnum.Tuning, SlotTypesEnum.S, SizesEnum.None),
                    new Slot(2, SlotGroupsEnum.HighPowerSlots, SlotTypesEnum.UtilitySlot, SizesEnum.None)
                },
                new ISlot[]
                {
                    new Slot(3, SlotGroupsEnum.Right, SlotTypesEnum.Others, SizesEnum.None),
                    new Slot(4, SlotGroupsEnum.Slot1, SlotTypesEnum.Quarter, SizesEnum.None)
                },
                new ISlot[]
                {
                    new Slot(5, SlotGroupsEnum.Low, SlotTypesEnum.SKIN, SizesEnum.None),
                    new Slot(6, SlotGroupsEnum.Left, SlotTypesEnum.Special, SizesEnum.None)
                },
                new List<LazyFeature>
                {
                    new LazyFeature(typeof(ArmorAmount<double>), 1000),
                    new LazyFeature(typeof(AccumulatorCapacity<double>), 500),
                    new LazyFeature(typeof(CpuPerformance<double>), 200),
                    new LazyFeature(typeof(ReactorPerformance<double>), 300),
                    new LazyFeature(typeof(CargoCapacity<double>), 5),
                    new LazyFeature(typeof(RobotMass<double>), 5000),
                    new LazyFeature(typeof(LockingRange<double>), 300)
                },
                new IBonusModifier[]
                {
                    new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05)
                })
        {
        }
    }
}
