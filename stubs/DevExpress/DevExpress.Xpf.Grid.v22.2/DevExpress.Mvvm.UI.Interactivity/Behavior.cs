// Stand-in for DevExpress Behavior: holds values and raises events only.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity
{
    public abstract class Behavior : DependencyObject
    {
        public DependencyObject AssociatedObject { get; set; }
        public void Attach(DependencyObject obj) { AssociatedObject = obj; OnAttached(); }
        public void Detach() { OnDetaching(); AssociatedObject = null; }
        protected virtual void OnAttached() { }
        protected virtual void OnDetaching() { }
    }
}
