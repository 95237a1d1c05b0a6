using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Robots
{
    /// <summary>
    /// A catalogue robot whose slot layout and base features follow from its size. The code gives
    /// no figures for them, so these are plain round placeholders: a light robot has 2 head,
    /// 2 chassis and 2 leg slots, a medium one 3, 3 and 2, a heavy one 4, 4 and 3, each section
    /// taking the first slots of its list below, numbered head first.
    /// </summary>
    public abstract class PlaceholderRobot : RobotBase
    {
        private static readonly (SlotGroupsEnum Group, SlotTypesEnum Type)[] HeadSlots =
        {
            (SlotGroupsEnum.Tuning, SlotTypesEnum.S),
            (SlotGroupsEnum.HighPowerSlots, SlotTypesEnum.UtilitySlot),
            (SlotGroupsEnum.Power, SlotTypesEnum.Utility),
            (SlotGroupsEnum.HighSlotGroup, SlotTypesEnum.Booster)
        };

        private static readonly (SlotGroupsEnum Group, SlotTypesEnum Type)[] ChassisSlots =
        {
            (SlotGroupsEnum.Right, SlotTypesEnum.Others),
            (SlotGroupsEnum.Slot1, SlotTypesEnum.Quarter),
            (SlotGroupsEnum.Defensive, SlotTypesEnum.Sector),
            (SlotGroupsEnum.Medium, SlotTypesEnum.Weapon)
        };

        private static readonly (SlotGroupsEnum Group, SlotTypesEnum Type)[] LegSlots =
        {
            (SlotGroupsEnum.Low, SlotTypesEnum.SKIN),
            (SlotGroupsEnum.Left, SlotTypesEnum.Special),
            (SlotGroupsEnum.Weapon, SlotTypesEnum.Tuning)
        };

        /// <summary>
        /// Head, chassis and leg slot counts, by size (light, medium, heavy).
        /// </summary>
        private static readonly int[][] SlotCounts = { new[] { 2, 2, 2 }, new[] { 3, 3, 2 }, new[] { 4, 4, 3 } };

        /// <summary>
        /// Armor, accumulator, CPU, reactor, cargo, mass and locking range, by size.
        /// </summary>
        private static readonly double[][] FeatureValues =
        {
            new double[] { 1000, 500, 200, 300, 5, 5000, 300 },
            new double[] { 2000, 1000, 300, 500, 10, 10000, 400 },
            new double[] { 4000, 2000, 400, 800, 20, 20000, 500 }
        };

        /// <param name="bonus">The robot's bonus, granted per level of one of the pilot's extensions.</param>
        protected PlaceholderRobot(string name, string description, FactionsEnum faction, RobotSizesEnum size,
                                   IBonusModifier bonus)
            : base(name, description, faction, size,
                   Slots(HeadSlots, SlotCounts[(int)size][0], 1),
                   Slots(ChassisSlots, SlotCounts[(int)size][1], 1 + SlotCounts[(int)size][0]),
                   Slots(LegSlots, SlotCounts[(int)size][2], 1 + SlotCounts[(int)size][0] + SlotCounts[(int)size][1]),
                   Features(FeatureValues[(int)size]),
                   new[] { bonus })
        {
        }

        private static ISlot[] Slots((SlotGroupsEnum Group, SlotTypesEnum Type)[] kinds, int count, int firstSortOrder)
        {
            return kinds.Take(count)
                .Select((k, i) => (ISlot)new Slot((ushort)(firstSortOrder + i), k.Group, k.Type, SizesEnum.None))
                .ToArray();
        }

        private static IEnumerable<LazyFeature> Features(double[] values)
        {
            return new[]
            {
                new LazyFeature(typeof(ArmorAmount<double>), values[0]),
                new LazyFeature(typeof(AccumulatorCapacity<double>), values[1]),
                new LazyFeature(typeof(CpuPerformance<double>), values[2]),
                new LazyFeature(typeof(ReactorPerformance<double>), values[3]),
                new LazyFeature(typeof(CargoCapacity<double>), values[4]),
                new LazyFeature(typeof(RobotMass<double>), values[5]),
                new LazyFeature(typeof(LockingRange<double>), values[6])
            };
        }
    }
}
