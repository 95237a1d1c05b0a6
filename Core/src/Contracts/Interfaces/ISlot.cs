using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// One fitting position on a robot: the slot group and module type it takes, and the module
    /// fitted in it, if any.
    /// </summary>
    public interface ISlot : INotifyPropertyChangedEx
    {
        ushort SortOrder { get; }

        SlotGroupsEnum SlotGroup { get; set; }

        SlotTypesEnum Fittable { get; set; }

        SizesEnum Sizes { get; set; }

        /// <summary>
        /// The fitted module, or null when the slot is free.
        /// </summary>
        IModule FittedModule { get; set; }

        bool HasModule { get; }

        bool CanActivate { get; }
    }
}
