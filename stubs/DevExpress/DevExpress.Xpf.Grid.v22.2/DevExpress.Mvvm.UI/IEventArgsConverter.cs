// Stand-in for DevExpress IEventArgsConverter: holds values and raises events only.

namespace DevExpress.Mvvm.UI
{
    public interface IEventArgsConverter
    {
        object Convert(object sender, object args);
    }
}
