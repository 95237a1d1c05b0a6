/*
 * Holds the price of an extension: a decimal value kept by CostBase and a non-negative point count
 * kept here. Updates raise change notification, and ToString gives a localized display string.
 */
using System;
using System.Globalization;
using Core.Contracts.Interfaces;

namespace Core
{
    /// <summary>
    /// Cost: Extension.
    /// </summary>
    public sealed class ExtensionCost : Base.CostBase, IExtensionCost
    {
        #region Private fields

        /// <summary>
        /// Backing store for ExtensionPoints; it stays 0 after the parameterless constructor.
        /// </summary>
        private Int32 _points;

        #endregion Private fields

        #region Constructors

        public ExtensionCost()
        {
        }

        /// <summary>
        /// Points must be zero or more (none when left out); the credit value is passed to the
        /// base class.
        /// </summary>
        public ExtensionCost(Decimal value, Int32 points = 0)
            : base(value)
        {
            if (points < 0)
                throw new ArgumentOutOfRangeException("points");

            this._points = points;
        }

        #endregion Constructors

        #region Accessors

        public Int32 ExtensionPoints
        {
            get
            {
                return this._points;
            }
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException("ExtensionPoints");

                this._points = value;
                // Notification is sent only after the field is stored, so listeners that read
                // ExtensionPoints see the new count.
                this.NotifyPropertyChange(() => this.ExtensionPoints);
            }
        }

        #endregion Accessors

        #region Methods

        public override String ToString()
        {
            // N2 follows the current culture, so under en-US a value of 125000 with 3 points reads
            // "125,000.00 ", the NIC label, ", 3 " and then the EP label.
            return String.Format(CultureInfo.CurrentCulture, "{0:N2} {1}, {2} {3}", this.Value, Resources.Traduction.label_NIC, this.ExtensionPoints, Resources.Traduction.label_EP);
        }

        #endregion Methods
    }
}
