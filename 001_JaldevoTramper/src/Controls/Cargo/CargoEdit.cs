using System;
using System.Windows;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Cargo
{
    /// <summary>
    /// Editor of a cargo, chosen from a popup.
    /// </summary>
    public class CargoEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty CargoIdProperty = DependencyProperty.Register(
            nameof(CargoId), typeof(int?), typeof(CargoEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCargoIdChanged));

        public int? CargoId
        {
            get => (int?)GetValue(CargoIdProperty);
            set => SetValue(CargoIdProperty, value);
        }

        public static readonly DependencyProperty CargoProperty = DependencyProperty.Register(
            nameof(Cargo), typeof(string), typeof(CargoEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((CargoEdit)d).Text = (string)e.NewValue));

        /// <summary>
        /// The name of the cargo, shown in the editor.
        /// </summary>
        public string Cargo
        {
            get => (string)GetValue(CargoProperty);
            set => SetValue(CargoProperty, value);
        }

        /// <summary>
        /// Which cargo use the editor offers cargoes for (e.g. LoadDischarge), as the view names it.
        /// </summary>
        public string CargoMode { get; set; }

        /// <summary>
        /// Which kind of cargoes the editor offers (e.g. Fixture), as the view names it.
        /// </summary>
        public string FilterCargoTypes { get; set; }

        public event Action<object, FolderItemEventArgs> CargoChanged;

        /// <summary>
        /// The cargo chosen was taken by the editor.
        /// </summary>
        public event Action<object, FolderItemEventArgs> CargoValidated;

        public event EventHandler<ItemRenamedEventArgs> ApplyDuplicatedCargoesId;

        public event Func<string, bool> IsExistDuplicatedCargoNames;

        /// <summary>
        /// Moves the keyboard focus to <paramref name="target" />.
        /// </summary>
        public void MoveFocusTarget(UIElement target) => target?.Focus();

        private static void OnCargoIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (CargoEdit)d;
            var args = new CargoChangedEventArgs((int?)e.NewValue, edit.Text);
            edit.CargoChanged?.Invoke(edit, args);
            edit.CargoValidated?.Invoke(edit, args);
        }
    }
}
