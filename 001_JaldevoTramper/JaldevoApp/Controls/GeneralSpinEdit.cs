using System.Windows;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's numeric editor.
    /// </summary>
    public class GeneralSpinEdit : SpinEdit
    {
        public static readonly DependencyProperty IsFloatValueProperty = DependencyProperty.Register(
            nameof(IsFloatValue), typeof(bool), typeof(GeneralSpinEdit), new PropertyMetadata(true));

        public static readonly DependencyProperty DecimalPlacesProperty = DependencyProperty.Register(
            nameof(DecimalPlaces), typeof(int), typeof(GeneralSpinEdit), new PropertyMetadata(0));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            nameof(Maximum), typeof(decimal?), typeof(GeneralSpinEdit), new PropertyMetadata(null));

        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            nameof(Minimum), typeof(decimal?), typeof(GeneralSpinEdit), new PropertyMetadata(null));

        /// <summary>
        /// False when the editor takes whole numbers only.
        /// </summary>
        public bool IsFloatValue
        {
            get => (bool)GetValue(IsFloatValueProperty);
            set => SetValue(IsFloatValueProperty, value);
        }

        /// <summary>
        /// The number of decimal places of a float value.
        /// </summary>
        public int DecimalPlaces
        {
            get => (int)GetValue(DecimalPlacesProperty);
            set => SetValue(DecimalPlacesProperty, value);
        }

        public decimal? Maximum
        {
            get => (decimal?)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        public decimal? Minimum
        {
            get => (decimal?)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public bool IsEmpty() => EditValue == null || EditValue as string == string.Empty;

        public void FocusAndSelectAll() => Focus();

        /// <summary>
        /// Takes a key pressed in a form of spin edits: Enter moves on to the next field.
        /// </summary>
        public void OnKey(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Takes a key pressed in a form of spin edits, as <see cref="OnKey" /> does.
        /// </summary>
        public void ProcessKeyDown(System.Windows.Input.KeyEventArgs e) => OnKey(e);

        /// <summary>
        /// Gives the keyboard focus to the editor's text.
        /// </summary>
        public void FocusTextEdit() => Focus();

        public bool IsFocusWithin => IsKeyboardFocusWithin;

        /// <summary>
        /// A spin edit has no drop-down, so it is never open.
        /// </summary>
        public bool IsPopupOpen => false;
    }
}
