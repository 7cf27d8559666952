/*
 * Adds rate settings to GeneralSpinEdit as dependency properties, which this class only stores for
 * bindings, styles and callers. BindUnit is the one member with logic. It keeps the BindingBase it
 * is given and applies it to Unit, or with null removes Unit's binding. While a binding is set,
 * Unit's value comes from that binding.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A numeric editor for a rate in percent.
    /// </summary>
    public class PercentSpinEdit : GeneralSpinEdit
    {
        public static readonly DependencyProperty UseDefaultRatesProperty = DependencyProperty.Register(
            nameof(UseDefaultRates), typeof(bool), typeof(PercentSpinEdit), new PropertyMetadata(false));

        /// <summary>
        /// Nullable, with null as the default, so no end date is set until one is given.
        /// </summary>
        public static readonly DependencyProperty DefaultRateEndDateProperty = DependencyProperty.Register(
            nameof(DefaultRateEndDate), typeof(DateTime?), typeof(PercentSpinEdit), new PropertyMetadata(null));

        /// <summary>
        /// The default is 0, and no coercion or validation callback is registered, so any int is
        /// stored as given.
        /// </summary>
        public static readonly DependencyProperty FractionLengthProperty = DependencyProperty.Register(
            nameof(FractionLength), typeof(int), typeof(PercentSpinEdit), new PropertyMetadata(0));

        public static readonly DependencyProperty UpdateAmountOnDefaultRateChangedProperty = DependencyProperty.Register(
            nameof(UpdateAmountOnDefaultRateChanged), typeof(bool), typeof(PercentSpinEdit), new PropertyMetadata(false));

        public static readonly DependencyProperty UnitProperty = DependencyProperty.Register(
            nameof(Unit), typeof(object), typeof(PercentSpinEdit), new PropertyMetadata(null));

        /// <summary>
        /// Holds the last BindUnit given, and the getter returns this field. If Unit's binding is
        /// later replaced by other code, BindUnit still returns the earlier object.
        /// </summary>
        private BindingBase bindUnit;

        public bool UseDefaultRates
        {
            get => (bool)GetValue(UseDefaultRatesProperty);
            set => SetValue(UseDefaultRatesProperty, value);
        }

        public DateTime? DefaultRateEndDate
        {
            get => (DateTime?)GetValue(DefaultRateEndDateProperty);
            set => SetValue(DefaultRateEndDateProperty, value);
        }

        /// <summary>
        /// The number of decimal places shown.
        /// </summary>
        public int FractionLength
        {
            get => (int)GetValue(FractionLengthProperty);
            set => SetValue(FractionLengthProperty, value);
        }

        public bool UpdateAmountOnDefaultRateChanged
        {
            get => (bool)GetValue(UpdateAmountOnDefaultRateChangedProperty);
            set => SetValue(UpdateAmountOnDefaultRateChangedProperty, value);
        }

        /// <summary>
        /// The unit of the rate.
        /// </summary>
        public object Unit
        {
            get => GetValue(UnitProperty);
            set => SetValue(UnitProperty, value);
        }

        /// <summary>
        /// A binding of <see cref="Unit" />.
        /// </summary>
        public BindingBase BindUnit
        {
            get => bindUnit;
            set
            {
                bindUnit = value;
                if (value == null)
                {
                    // ClearBinding clears Unit's local value together with the binding, so Unit
                    // falls back to its default null unless a style sets it.
                    BindingOperations.ClearBinding(this, UnitProperty);
                }
                else
                {
                    // SetBinding replaces any binding or local value already on Unit. Assigning
                    // the same object again applies it afresh.
                    BindingOperations.SetBinding(this, UnitProperty, value);
                }
            }
        }

        /// <summary>
        /// Whether the editor's list of default rates is open.
        /// </summary>
        public bool IsPopupOpen { get; set; }
    }
}
