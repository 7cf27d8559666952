// Stand-in for DevExpress LoadingDecorator: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class LoadingDecorator : Decorator
    {
        /// <summary>
        /// Stored only; this stub never shows a splash screen, unlike DevExpress.
        /// </summary>
        public static readonly DependencyProperty IsSplashScreenShownProperty = DependencyProperty.Register(nameof(IsSplashScreenShown), typeof(bool?), typeof(LoadingDecorator), new PropertyMetadata(default(bool?)));
        public bool? IsSplashScreenShown { get => (bool?)GetValue(IsSplashScreenShownProperty); set => SetValue(IsSplashScreenShownProperty, value); }
        public static readonly DependencyProperty OwnerLockProperty = DependencyProperty.Register(nameof(OwnerLock), typeof(LoadingDecoratorOwnerLock), typeof(LoadingDecorator), new PropertyMetadata(default(LoadingDecoratorOwnerLock)));
        public LoadingDecoratorOwnerLock OwnerLock { get => (LoadingDecoratorOwnerLock)GetValue(OwnerLockProperty); set => SetValue(OwnerLockProperty, value); }
    }
}
