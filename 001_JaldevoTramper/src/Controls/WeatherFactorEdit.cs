using Jaldevo.App.Controls;
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Markup;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    public class WeatherFactorEdit : PercentSpinEdit, IComponentConnector
    {
        public static readonly DependencyProperty ShowDifferentValueHighlightingProperty =
            DependencyProperty.Register("ShowDifferentValueHighlighting", typeof(bool), typeof(WeatherFactorEdit), new PropertyMetadata(false));

        private bool _contentLoaded;

        [Description("General Option의 Weather Factor와 Weather Factor Type으로 변환된 값과 비교하여 Foreground를 Red로 변경")]
        public bool ShowDifferentValueHighlighting
        {
            get { return (bool)GetValue(ShowDifferentValueHighlightingProperty); }
            set { SetValue(ShowDifferentValueHighlightingProperty, value); }
        }

        public WeatherFactorEdit()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            Uri r = new Uri("/TramperApp;component/controls/percenteditcontrol.xaml", UriKind.Relative);

            Application.LoadComponent(this, r);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }
    }
}
