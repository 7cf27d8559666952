using System.Windows;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's text editor.
    /// </summary>
    public class GeneralTextEdit : TextEdit
    {
        public static readonly DependencyProperty IsEnterKeyEnabledProperty = DependencyProperty.Register(
            nameof(IsEnterKeyEnabled), typeof(bool), typeof(GeneralTextEdit), new PropertyMetadata(false));

        public static readonly DependencyProperty UpdateValueSourceImmediatelyProperty = DependencyProperty.Register(
            nameof(UpdateValueSourceImmediately), typeof(bool), typeof(GeneralTextEdit), new PropertyMetadata(true));

        /// <summary>
        /// The font size of the application's text editors.
        /// </summary>
        public static double TextEditFontSize => SystemFonts.MessageFontSize;

        public bool IsEnterKeyEnabled
        {
            get => (bool)GetValue(IsEnterKeyEnabledProperty);
            set => SetValue(IsEnterKeyEnabledProperty, value);
        }

        /// <summary>
        /// False when the bound source is updated only when the editor loses focus.
        /// </summary>
        public bool UpdateValueSourceImmediately
        {
            get => (bool)GetValue(UpdateValueSourceImmediatelyProperty);
            set => SetValue(UpdateValueSourceImmediatelyProperty, value);
        }

        public string GetText() => EditValue as string;

        public void SetText(string text) => EditValue = text;

        public bool IsEditValueNotEmpty() => string.IsNullOrEmpty(EditValue?.ToString()) == false;

        public void FocusAndSelectAll() => Focus();

        /// <summary>
        /// Focuses the editor with the caret after the last character.
        /// </summary>
        public void SetFocusWithEnd()
        {
            Focus();
            CaretIndex = GetText()?.Length ?? 0;
        }

        /// <summary>
        /// The text shown for a grid record's value; setting it sets the edit value.
        /// </summary>
        public string GridRecordValueText
        {
            get => EditValue as string;
            set => EditValue = value;
        }

        /// <summary>
        /// The element that takes the typed text: the editor itself.
        /// </summary>
        public IInputElement GetTextEditor() => this;

        /// <summary>
        /// Puts the focus on the editor.
        /// </summary>
        public void FocusEditor() => Focus();

        public void GetFocus() => Focus();
    }
}
