/*
 * Holds two bindable flags, IsRhumbline and IsFreeRouteMode, and raises PropertyChanged on every
 * set so that bindings refresh. Free-route mode is switched on by the constructor, toggled by the
 * pause and resume buttons, and switched off whenever the window closes, whether by the close
 * image, F1 or any other path. Callers push the current distance in through SetFreeRouteDistance
 * and hear about resets through ResetClicked.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;


namespace Jaldevo.Tramper.Monitor.Dialogs
{
    public partial class FreeRouteDialog : Window, INotifyPropertyChanged
    {
        private bool isRhumbline;

        public bool IsRhumbline
        {
            get => isRhumbline;
            set
            {
                isRhumbline = value;
                // The setter does not compare old and new values, so assigning the same value
                // still raises a notification.
                OnPropertyChanged(nameof(IsRhumbline));
            }
        }

        private bool isFreeRoutemode;

        public bool IsFreeRouteMode
        {
            get => isFreeRoutemode;
            set
            {
                isFreeRoutemode = value;
                OnPropertyChanged(nameof(IsFreeRouteMode));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string property)
        {
            if (PropertyChanged == null)
            {
                return;
            }

            PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        public FreeRouteDialog()
        {
            InitializeComponent();
            IsFreeRouteMode = true;
        }

        private void ImgClose_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => Close();

        /// <summary>
        /// The number is appended with default double formatting and no rounding, so 12.5 shows as
        /// "Distance: 12.5".
        /// </summary>
        public void SetFreeRouteDistance(double distance) => lblFreeRouteDistance.Content = "Distance: " + distance;

        public event EventHandler ResetClicked;

        /// <summary>
        /// The reset button itself is passed as the sender, not the sender argument of the click.
        /// </summary>
        private void BtnResetFreeRoute_Click(object sender, RoutedEventArgs e) => ResetClicked?.Invoke(btnResetFreeRoute, e);

        private void BtnPauseFreeRouteMode_Click(object sender, RoutedEventArgs e) => IsFreeRouteMode = false;

        private void BtnResumeFreeRouteMode_Click(object sender, RoutedEventArgs e) => IsFreeRouteMode = true;

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is still down, which is why the state is
            // checked first.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Every way of closing passes through here, so subscribers always see free-route mode
            // end.
            IsFreeRouteMode = false;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                Close();
            }
        }
    }
}
