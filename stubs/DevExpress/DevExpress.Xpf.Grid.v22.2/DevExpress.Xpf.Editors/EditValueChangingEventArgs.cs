// Stand-in for DevExpress EditValueChangingEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangingEventArgs : EditValueChangedEventArgs
    {
        public bool IsCancel { get; set; }
        public bool Cancel { get => IsCancel; set => IsCancel = value; }
        public bool IsValid { get; set; } = true;
        public EditValueChangingEventArgs() { }
        public EditValueChangingEventArgs(object oldValue, object newValue) : base(oldValue, newValue) { }
    }
}
