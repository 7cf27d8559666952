using System.ComponentModel;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Shared appearance setting that controls bind to, so they follow its changes.
    /// </summary>
    public class AppearanceSettings : INotifyPropertyChanged
    {
        private double triggererHeight = double.PositiveInfinity;

        public static AppearanceSettings Instance { get; } = new AppearanceSettings();

        /// <summary>
        /// A one-way binding to <see cref="TriggererHeight" /> of the shared settings.
        /// </summary>
        public static Binding TriggererHeightPropertyChangedBindingString => new Binding(nameof(TriggererHeight)) { Source = Instance, Mode = BindingMode.OneWay };

        /// <summary>
        /// Height cap of description boxes; no cap until it is set.
        /// </summary>
        public double TriggererHeight
        {
            get => triggererHeight;
            set
            {
                if (triggererHeight == value)
                    return;

                triggererHeight = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TriggererHeight)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
