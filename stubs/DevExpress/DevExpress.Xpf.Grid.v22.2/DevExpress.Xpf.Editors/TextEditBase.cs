// Stand-in for DevExpress TextEditBase: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Keeps text and selection as independent values: CaretIndex, SelectionLength and SelectedText
    /// are plain properties, and Select sets only start and length, leaving SelectedText unchanged,
    /// whereas DevExpress derives the selected text from Text.
    /// </summary>
    public class TextEditBase : BaseEdit
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextEditBase), new PropertyMetadata(default(string)));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register(nameof(MaxLength), typeof(int), typeof(TextEditBase), new PropertyMetadata(default(int)));
        public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register(nameof(AcceptsReturn), typeof(bool), typeof(TextEditBase), new PropertyMetadata(default(bool)));
        public bool AcceptsReturn { get => (bool)GetValue(AcceptsReturnProperty); set => SetValue(AcceptsReturnProperty, value); }
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register(nameof(TextWrapping), typeof(TextWrapping), typeof(TextEditBase), new PropertyMetadata(default(TextWrapping)));
        public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
        public static readonly DependencyProperty SelectionStartProperty = DependencyProperty.Register(nameof(SelectionStart), typeof(int), typeof(TextEditBase), new PropertyMetadata(default(int)));
        public int SelectionStart { get => (int)GetValue(SelectionStartProperty); set => SetValue(SelectionStartProperty, value); }
        public int CaretIndex { get; set; }
        public string EditText { get => EditValue?.ToString(); set => EditValue = value; }
        public int SelectionLength { get; set; }
        public string SelectedText { get; set; }
        public void Select(int start, int length) { SelectionStart = start; SelectionLength = length; }
    }
}
