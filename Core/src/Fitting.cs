using Core.Base;
using Core.Contracts.Interfaces;

namespace Core
{
    /// <summary>
    /// A named robot configuration. The robot carries the fitted modules; the fitting adds its
    /// name and the flag telling that it changed since it was last stored.
    /// </summary>
    public sealed class Fitting : PropertyChangedBase, IFitting
    {
        private string _name;
        private IRobot _robot;
        private bool _isDirty;

        /// <summary>
        /// A new fitting is clean; the robot may be null and be set later.
        /// </summary>
        public Fitting(string name, IRobot robot)
        {
            _name = name;
            _robot = robot;
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                NotifyPropertyChange(() => Name);
            }
        }

        /// <summary>
        /// The callers mark the fitting dirty themselves, when a change is to be stored.
        /// </summary>
        public IRobot Robot
        {
            get { return _robot; }
            set
            {
                _robot = value;
                NotifyPropertyChange(() => Robot);
            }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                _isDirty = value;
                NotifyPropertyChange(() => IsDirty);
            }
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
