/*
 * Holds a non-negative decimal cost: both the constructor and the setter reject negatives, and
 * only the setter raises a change notification.
 */
using System;
using System.Globalization;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Base
{
	public abstract class CostBase : PropertyChangedBase, ICost
	{
		private decimal _value;

		protected CostBase() { }

		protected CostBase(decimal value)
			: this()
		{
			if (value < 0)
			{
				throw new ArgumentOutOfRangeException("value");
			}

			_value = value;
		}

		public virtual decimal Value
		{
			get { return _value; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException("value");
				}

				_value = value;
				NotifyPropertyChange(() => Value);
			}
		}

		public override string ToString()
		{
			// N2 with the current culture gives two decimals and group separators, so 20000 prints
			// as "20,000.00" under en-US, followed by the localized label.
			return string.Format(CultureInfo.CurrentCulture, "{0:N2} {1}", Value, Traduction.label_NIC);
		}
	}
}
