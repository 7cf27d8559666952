/*
 * Button that exposes a bool dependency property, IsRequiredGetDistance, so XAML styles, triggers
 * or bindings can read and set its state.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// GetDistanceButton.xaml の相互作用ロジック
    /// </summary>
    public partial class GetDistanceButton : DevExpress.Xpf.Core.SimpleButton
    {
        public GetDistanceButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 状態を取得、設定します。
        /// </summary>
        public bool IsRequiredGetDistance
        {
            // The wrappers only go through GetValue and SetValue, so bound values and code share
            // one store.
            get { return (bool)base.GetValue(IsRequiredGetDistanceProperty); }
            set { base.SetValue(IsRequiredGetDistanceProperty, value); }
        }
        
        /// <summary>
        /// No metadata is registered, so the default is false and a change runs no callback.
        /// </summary>
        public static readonly DependencyProperty IsRequiredGetDistanceProperty =
            DependencyProperty.Register(
                "IsRequiredGetDistance",
                typeof(bool),
                typeof(GetDistanceButton)
            );


    }
}
