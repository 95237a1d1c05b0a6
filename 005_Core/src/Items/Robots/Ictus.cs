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
    /// Pelistal heavy robot: 4 head, 4 chassis and 3 leg slots. Its armor gains 5% per
    /// level of the pilot's PelistalRobotControl. The figures are placeholders.
    /// </summary>
    public class Ictus : RobotBase
    {
        public Ictus()
            : base("Ictus", Traduction.desc_ictus, FactionsEnum.Pelistal, RobotSizesEnum.Heavy,
                new ISlot[]
                {
                    new Slot(1, SlotGroupsEnum.Tuning, SlotTypesEnum.S, SizesEnum.None),
                    new Slot(2, SlotGroupsEnum.HighPowerSlots, SlotTypesEnum.UtilitySlot, SizesEnum.None),
                    new Slot(3, SlotGroupsEnum.Power, SlotTypesEnum.Utility, SizesEnum.None),
                    new Slot(4, SlotGroupsEnum.HighSlotGroup, SlotTypesEnum.Booster, SizesEnum.None)
                },
                new ISlot[]
                {
                    new Slot(5, SlotGroupsEnum.Right, SlotTypesEnum.Others, SizesEnum.None),
                    new Slot(6, SlotGroupsEnum.Slot1, SlotTypesEnum.Quarter, SizesEnum.None),
                    new Slot(7, SlotGroupsEnum.Defensive, SlotTypesEnum.Sector, SizesEnum.None),
                    new Slot(8, SlotGroupsEnum.Medium, SlotTypesEnum.Weapon, SizesEnum.None)
                },
                new ISlot[]
                {
                    new Slot(9, SlotGroupsEnum.Low, SlotTypesEnum.SKIN, SizesEnum.None),
                    new Slot(10, SlotGroupsEnum.Left, SlotTypesEnum.Special, SizesEnum.None),
                    new Slot(11, SlotGroupsEnum.Weapon, SlotTypesEnum.Tuning, SizesEnum.None)
                },
                new List<LazyFeature>
                {
                    new LazyFeature(typeof(ArmorAmount<double>), 4000),
                    new LazyFeature(typeof(AccumulatorCapacity<double>), 2000),
                    new LazyFeature(typeof(CpuPerformance<double>), 400),
                    new LazyFeature(typeof(ReactorPerformance<double>), 800),
                    new LazyFeature(typeof(CargoCapacity<double>), 20),
                    new LazyFeature(typeof(RobotMass<double>), 20000),
                    new LazyFeature(typeof(LockingRange<double>), 500)
                },
                new IBonusModifier[]
                {
                    new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05)
                })
        {
        }
    }
}
