/*
 * Persists window and layout sizes for the current user as strings under HKCU\Software\Profit,
 * exposed through one lazily created shared instance. Each property reads through GetValue, which
 * parses the stored string back to double, GridLength or WindowState. When the value is absent or
 * unreadable, GetValue falls back to the property's default. Each setter writes through SetValue
 * as a string value and then raises PropertyChanged under the registry key name. Dispose closes
 * the key; App calls it at exit.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using Core.Contracts.Interfaces;
using Microsoft.Win32;

namespace Profit.Services
{
    internal sealed class RegistryUserSettings : IIsDisposed, IDisposable, INotifyPropertyChanged
    {
        #region [rgn] Fields (3)

        private static RegistryUserSettings _default;
        private bool _disposed;
        private RegistryKey _registryKey;
                
        #endregion [rgn]

        #region [rgn] Constructors (1)

        internal RegistryUserSettings()
        {
            // Opens the subkey for reading and writing, and creates it below when it does not
            // exist yet.
            _registryKey = Registry.CurrentUser.OpenSubKey(@"Software\Profit", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (_registryKey == null)
            {
                _registryKey = Registry.CurrentUser.CreateSubKey(@"Software\Profit", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            if (_registryKey == null)
            {
                throw new ArgumentNullException("RegistryKey");
            }
        }
        #endregion [rgn]

        #region [rgn] Events (1)

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion [rgn]

        #region [rgn] Properties (12)

        public static RegistryUserSettings Default
        {
            get
            {
                // Created on first access; after Dispose, Default still returns the same disposed
                // instance, since _default is never reset.
                if (_default == null)
                {
                    _default = new RegistryUserSettings();
                }
                return _default;
            }
        }

        public double MainViewWidth
        {
            // With no stored value the registry call hands back 600d itself, whose string 600
            // parses back to 600.
            get { return GetValue("MainViewWidth", 600d); }
            // RegistryValueKind.String stores value.ToString(), so the double is saved as text in
            // the current culture and read back by double.Parse with that same culture.
            set { SetValue("MainViewWidth", value, true, RegistryValueKind.String); }
        }

        public double MainViewHeight
        {
            get { return GetValue("MainViewHeight", 400d); }
            set { SetValue("MainViewHeight", value, true, RegistryValueKind.String); }
        }

        public GridLength RobotFeaturesColumnWidth
        {
            get { return GetValue("RobotFeaturesColumnWidth", new GridLength(1, GridUnitType.Star)); }
            // The GridLength is saved in its text form, such as 1* or Auto, which
            // GridLengthConverter parses back in GetValue.
            set { SetValue("RobotFeaturesColumnWidth", value, true, RegistryValueKind.String); }
        }

        public GridLength FittingDetailsColumnWidth
        {
            get { return GetValue("FittingDetailsColumnWidth", new GridLength(1, GridUnitType.Star)); }
            set { SetValue("FittingDetailsColumnWidth", value, true, RegistryValueKind.String); }
        }

        public GridLength ItemsListColumnWidth
        {
            get { return GetValue("ItemsListColumnWidth", new GridLength(1, GridUnitType.Star)); }
            set { SetValue("ItemsListColumnWidth", value, true, RegistryValueKind.String); }
        }

        public GridLength ItemsListLowerRowHeight
        {
            get { return GetValue("ItemsListLowerRowHeight", new GridLength(1, GridUnitType.Star)); }
            set { SetValue("ItemsListLowerRowHeight", value, true, RegistryValueKind.String); }
        }

        public WindowState MainViewWindowState
        {
            get { return GetValue("MainViewWindowState", WindowState.Normal); }
            // Stored as the enum name, such as Maximized, which Enum.Parse in GetValue turns back
            // into the value.
            set { SetValue("MainViewWindowState", value, true, RegistryValueKind.String); }
        }

        public double ItemsListModulesViewNameColumnWidth
        {
            get { return GetValue("ItemsListModulesViewNameColumnWidth", 100d); }
            set { SetValue("ItemsListModulesViewNameColumnWidth", value, true, RegistryValueKind.String); }
        }

        public double ItemsListRobotsViewNameColumnWidth
        {
            get { return GetValue("ItemsListRobotsViewNameColumnWidth", 100d); }
            set { SetValue("ItemsListRobotsViewNameColumnWidth", value, true, RegistryValueKind.String); }
        }

        public GridLength FittingControlColumnWidth
        {
            get { return GetValue("FittingControlColumnWidth", new GridLength(3, GridUnitType.Star)); }
            set { SetValue("FittingControlColumnWidth", value, true, RegistryValueKind.String); }
        }

        public GridLength ItemsListUpperRowHeight
        {
            get { return GetValue("ItemsListUpperRowHeight", new GridLength(3, GridUnitType.Star)); }
            set { SetValue("ItemsListUpperRowHeight", value, true, RegistryValueKind.String); }
        }

        #endregion [rgn]

        #region [rgn] Methods (5)

        // [rgn] Public Methods (1)

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            // IsDisposed reports true from here on, even if closing the key below throws.
            _disposed = true;
            if (_registryKey != null)
            {
                _registryKey.Close();
                _registryKey.Dispose();
            }
            _registryKey = null;
        }

        // [rgn] Public Properties (1)

        public bool IsDisposed
        {
            get { return _disposed; }

        }
        // [rgn] Private Methods (3)

        private T GetValue<T>(string key, T defaultValue = default(T))
        {
            this.ThrowIfDisposed();
            // The constructor never leaves the key null; it is null only after Dispose has cleared
            // it.
            if (_registryKey == null)
            {
                return defaultValue;
            }
            // Passing the default here means a missing value comes back as the default itself,
            // which the parsing below then round-trips through its string form.
            object value = _registryKey.GetValue(key, defaultValue);
            // A string that fails to parse, or a stored value that cannot be cast to T, lands in
            // the catch and yields the default.
            try
            {
                if (typeof (T) == typeof (double))
                {

                    value = double.Parse(value.ToString());
                }
                else if (typeof (T) == typeof (GridLength))
                {

                    var converter = new GridLengthConverter();
                    value = converter.ConvertFromInvariantString(value.ToString());
                }
                else if (typeof (T) == typeof (WindowState))
                {

                    value = Enum.Parse(typeof (WindowState), value.ToString());
                }
                return (T) value;
            }
            catch (Exception e)
            {
                // Logged through System.Diagnostics.Trace, which App also routes to the log file
                // when logging is on.
                Trace.TraceError("An exception of type \"{0}\" occured while reading registry key \"{1}\". Details : {2}", e.GetType(), key, e.Message);
                return defaultValue;
            }
        }

        private void InvokePropertyChanged(string propertyName)
        {
            if (propertyName == null)
            {
                return;
            }
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void SetValue<T>(string key, T value, bool notify, RegistryValueKind valueKind = RegistryValueKind.Unknown)
        {
            this.ThrowIfDisposed();
            if (_registryKey == null)
            {
                return;
            }
            // A value that cannot be written is logged and skipped, and no change is announced for
            // it.
            try
            {
                _registryKey.SetValue(key, value, valueKind);
            }
            catch (Exception e)
            {
                Trace.TraceError("An exception of type \"{0}\" occured while writing registry key \"{1}\". Details : {2}", e.GetType(), key, e.Message);
                return;
            }
            if (notify)
            {
                // The key doubles as the property name, so bindings update only while every key
                // matches its property's name exactly.
                InvokePropertyChanged(key);
            }
        }
        #endregion [rgn]
    }
}
