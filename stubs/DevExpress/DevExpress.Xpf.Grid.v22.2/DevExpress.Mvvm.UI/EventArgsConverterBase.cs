// Stand-in for DevExpress EventArgsConverterBase: holds values and raises events only.

namespace DevExpress.Mvvm.UI
{
    public abstract class EventArgsConverterBase<TArgs> : IEventArgsConverter
    {
        protected abstract object Convert(object sender, TArgs args);

        object IEventArgsConverter.Convert(object sender, object args) => args is TArgs typed ? Convert(sender, typed) : null;
    }
}
