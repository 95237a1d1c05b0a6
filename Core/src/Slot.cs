/*
 * Models one fitting slot: its group, the module type and sizes it accepts, a fixed sort position,
 * and the module currently fitted. Only assigning FittedModule raises change notifications, which
 * also cover the derived HasModule and CanActivate values. Changing the group, fittable type or
 * sizes raises none.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core
{
    public sealed class Slot : PropertyChangedBase, ISlot
    {
        private SlotGroupsEnum _group;
        private SlotTypesEnum _fittable;
        private SizesEnum _sizes;
        private IModule _module;
        private readonly ushort _sortOrder;

        public Slot(ushort sortOrder, SlotGroupsEnum group, SlotTypesEnum fittable, SizesEnum sizes)
        {
            _group = group;
            _fittable = fittable;
            _sizes = sizes;
            _sortOrder = sortOrder;
        }

        /// <summary>
        /// Shorthand for a slot with sort order 0 and SizesEnum.None.
        /// </summary>
        public Slot(SlotGroupsEnum group, SlotTypesEnum fittable)
            : this(0, group, fittable, SizesEnum.None)
        {
        }

        public ushort SortOrder
        {
            get { return _sortOrder; }
        }

        public SlotGroupsEnum SlotGroup
        {
            get { return _group; }
            set { _group = value; }
        }

        public SlotTypesEnum Fittable
        {
            get { return _fittable; }
            set { _fittable = value; }
        }

        public SizesEnum Sizes
        {
            get { return _sizes; }
            set { _sizes = value; }
        }

        public IModule FittedModule
        {
            get { return _module; }
            // All three notifications are raised because HasModule and CanActivate are computed
            // from _module. The value is stored as given, without comparing it to SlotGroup or
            // Fittable.
            set
            {
                _module = value;
                NotifyPropertyChange(() => FittedModule);
                NotifyPropertyChange(() => HasModule);
                NotifyPropertyChange(() => CanActivate);
            }
        }

        public bool HasModule
        {
            get { return _module != null; }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so an empty slot returns false without touching
        /// FittedModule. A fitted AlwaysOn module also gives false.
        /// </summary>
        public bool CanActivate
        {
            get { return HasModule && FittedModule.ActivationType == ModuleActivationTypesEnum.Activated; }
        }
    }
}
