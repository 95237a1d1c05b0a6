using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Base
{
    /// <summary>
    /// Base for every robot. Name, faction, size, slot layout, features and bonus modifiers are
    /// fixed at construction; the fitted modules and the pilot can change, and each change
    /// recomputes the modified values of its features and its modules' features for the pilot.
    /// </summary>
    public abstract class RobotBase : PropertyChangedBase, IRobot, IBonusModifiers
    {
        private readonly string _name;
        private readonly string _description;
        private readonly FactionsEnum _faction;
        private readonly RobotSizesEnum _size;
        private readonly ISlot[] _headSlots;
        private readonly ISlot[] _chassisSlots;
        private readonly ISlot[] _legSlots;
        private readonly IEnumerable<LazyFeature> _lazyFeatures;
        private readonly IBonusModifier[] _modifiers;
        private IAgent _pilot;

        /// <summary>
        /// Constructs a new <see cref="RobotBase"/> instance.
        /// </summary>
        /// <param name="name">The name of the robot.</param>
        /// <param name="description">The description of the robot.</param>
        /// <param name="faction">The faction the robot belongs to.</param>
        /// <param name="size">The size class of the robot.</param>
        /// <param name="headSlots">The slots of the head.</param>
        /// <param name="chassisSlots">The slots of the chassis.</param>
        /// <param name="legSlots">The slots of the legs.</param>
        /// <param name="features">The base features of the robot. Can be null.</param>
        /// <param name="modifiers">The bonuses the robot grants per level of an extension. Can be null.</param>
        /// <exception cref="ArgumentNullException"/>
        protected RobotBase(string name, string description, FactionsEnum faction, RobotSizesEnum size,
                            IEnumerable<ISlot> headSlots, IEnumerable<ISlot> chassisSlots, IEnumerable<ISlot> legSlots,
                            IEnumerable<LazyFeature> features, IBonusModifier[] modifiers)
        {
            // The name is what the catalogue, the fittings and the exported text find a robot by.
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            _name = name;
            _description = description;
            _faction = faction;
            _size = size;
            // A missing section is an empty one, so the module lists never meet null.
            _headSlots = (headSlots ?? new ISlot[0]).ToArray();
            _chassisSlots = (chassisSlots ?? new ISlot[0]).ToArray();
            _legSlots = (legSlots ?? new ISlot[0]).ToArray();
            _lazyFeatures = features ?? new LazyFeature[0];
            _modifiers = modifiers ?? new IBonusModifier[0];
        }

        public string Name
        {
            get { return _name; }
        }

        public string Description
        {
            get { return _description; }
        }

        public FactionsEnum Faction
        {
            get { return _faction; }
        }

        public RobotSizesEnum Size
        {
            get { return _size; }
        }

        /// <summary>
        /// Setting a pilot recomputes the features for it, and so does every later change of one
        /// of its extension levels, which the agent passes on as a property change.
        /// </summary>
        public IAgent Pilot
        {
            get { return _pilot; }
            set
            {
                if (ReferenceEquals(_pilot, value)) return;

                if (_pilot != null) _pilot.PropertyChanged -= OnPilotPropertyChanged;
                _pilot = value;
                if (_pilot != null) _pilot.PropertyChanged += OnPilotPropertyChanged;

                NotifyPropertyChange(() => Pilot);
                UpdateFeatures();
            }
        }

        public IEnumerable<ISlot> Slots
        {
            get { return _headSlots.Concat(_chassisSlots).Concat(_legSlots); }
        }

        public IEnumerable<IModule> Modules
        {
            get { return FittedModules(Slots); }
        }

        public IEnumerable<IModule> HeadModules
        {
            get { return FittedModules(_headSlots); }
        }

        public IEnumerable<IModule> ChassisModules
        {
            get { return FittedModules(_chassisSlots); }
        }

        public IEnumerable<IModule> LegModules
        {
            get { return FittedModules(_legSlots); }
        }

        public IEnumerable<IBonusModifier> Modifiers
        {
            get { return _modifiers; }
        }

        public bool HasFeatures
        {
            get { return _lazyFeatures.Any(); }
        }

        /// <summary>
        /// Each feature is created once, so the modified values set on it are kept.
        /// </summary>
        public IEnumerable<IFeature<object>> Features
        {
            get { return _lazyFeatures.Select(f => f.Feature).Where(f => f != null); }
        }

        /// <summary>
        /// The module goes into the first free slot, head first, then chassis, then legs, whose
        /// slot group and fittable type are the module's.
        /// </summary>
        public bool AddModule(IModule module, bool notify)
        {
            if (module == null) return false;

            var slot = Slots.FirstOrDefault(s => !s.HasModule && s.SlotGroup == module.SlotGroup && s.Fittable == module.SlotType);
            if (slot == null) return false;

            slot.FittedModule = module;
            OnModulesChanged(notify);
            return true;
        }

        /// <summary>
        /// The module is found by reference: modules of one type are equal by name, and only the
        /// given instance must leave its slot.
        /// </summary>
        public bool RemoveModule(IModule module, bool notify)
        {
            if (module == null) return false;

            var slot = Slots.FirstOrDefault(s => ReferenceEquals(s.FittedModule, module));
            if (slot == null) return false;

            slot.FittedModule = null;
            OnModulesChanged(notify);
            return true;
        }

        public void ClearModules()
        {
            foreach (var slot in Slots.Where(s => s.HasModule))
            {
                slot.FittedModule = null;
            }

            OnModulesChanged(true);
        }

        /// <summary>
        /// Creates a copy of this object.
        /// </summary>
        /// <returns>
        /// A new robot of the same type, as the catalogue has it: empty slots and no pilot. Each
        /// concrete type needs a public parameterless constructor.
        /// </returns>
        public object Clone()
        {
            return Activator.CreateInstance(GetType());
        }

        public override string ToString()
        {
            return _name;
        }

        private static IEnumerable<IModule> FittedModules(IEnumerable<ISlot> slots)
        {
            return slots.Where(s => s.HasModule).Select(s => s.FittedModule);
        }

        private void OnPilotPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateFeatures();
        }

        private void OnModulesChanged(bool notify)
        {
            // Fitted modules feed the robot's features, so they are recomputed either way; only
            // the change notifications are left out when the caller asks so (e.g. while loading).
            UpdateFeatures();

            if (!notify) return;

            NotifyPropertyChange(() => Modules, () => Slots);
            NotifyPropertyChange(() => HeadModules, () => ChassisModules);
            NotifyPropertyChange(() => LegModules);
        }

        /// <summary>
        /// The robot's features and those of its fitted modules, which are computed on this robot
        /// too. Without a pilot the features keep their current values.
        /// </summary>
        private void UpdateFeatures()
        {
            if (_pilot == null) return;

            foreach (var feature in Features.Concat(Modules.SelectMany(m => m.Features)))
            {
                feature.SetModifiedValue(_pilot, this);
            }

            NotifyPropertyChange(() => Features);
        }
    }
}
