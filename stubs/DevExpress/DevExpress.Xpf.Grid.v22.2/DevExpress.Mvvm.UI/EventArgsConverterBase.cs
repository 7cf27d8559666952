// Stand-in for DevExpress EventArgsConverterBase: holds values and raises events only.

namespace DevExpress.Mvvm.UI
{
    public abstract class EventArgsConverterBase<TArgs>
    {
        protected abstract object Convert(object sender, TArgs args);
    }
}
