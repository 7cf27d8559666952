// Stand-in for DevExpress NotificationService: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Threading.Tasks;
using DevExpress.Mvvm;

namespace DevExpress.Mvvm.UI
{
    public class NotificationService : ServiceBase
    {
        public INotification CreateCustomNotification(object viewModel) => new CustomNotification(viewModel);
        public INotification CreatePredefinedNotification(string text1, string text2, string text3, ImageSource image = null) => new CustomNotification(text1);
        private sealed class CustomNotification : INotification
        {
            public CustomNotification(object content) { Content = content; }
            public object Content { get; }
            public Task<NotificationResult> ShowAsync() => Task.FromResult(NotificationResult.Dismissed);
            public void Hide() { }
        }
        public static readonly DependencyProperty UseWin8NotificationsIfAvailableProperty = DependencyProperty.Register(nameof(UseWin8NotificationsIfAvailable), typeof(bool), typeof(NotificationService), new PropertyMetadata(true));
        public bool UseWin8NotificationsIfAvailable { get => (bool)GetValue(UseWin8NotificationsIfAvailableProperty); set => SetValue(UseWin8NotificationsIfAvailableProperty, value); }
        public static readonly DependencyProperty PredefinedNotificationDurationProperty = DependencyProperty.Register(nameof(PredefinedNotificationDuration), typeof(PredefinedNotificationDuration), typeof(NotificationService), new PropertyMetadata(default(PredefinedNotificationDuration)));
        public PredefinedNotificationDuration PredefinedNotificationDuration { get => (PredefinedNotificationDuration)GetValue(PredefinedNotificationDurationProperty); set => SetValue(PredefinedNotificationDurationProperty, value); }
        public static readonly DependencyProperty CustomNotificationPositionProperty = DependencyProperty.Register(nameof(CustomNotificationPosition), typeof(NotificationPosition), typeof(NotificationService), new PropertyMetadata(default(NotificationPosition)));
        public NotificationPosition CustomNotificationPosition { get => (NotificationPosition)GetValue(CustomNotificationPositionProperty); set => SetValue(CustomNotificationPositionProperty, value); }
        public static readonly DependencyProperty CustomNotificationTemplateProperty = DependencyProperty.Register(nameof(CustomNotificationTemplate), typeof(DataTemplate), typeof(NotificationService), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate CustomNotificationTemplate { get => (DataTemplate)GetValue(CustomNotificationTemplateProperty); set => SetValue(CustomNotificationTemplateProperty, value); }
        public static readonly DependencyProperty CustomNotificationVisibleMaxCountProperty = DependencyProperty.Register(nameof(CustomNotificationVisibleMaxCount), typeof(int), typeof(NotificationService), new PropertyMetadata(3));
        public int CustomNotificationVisibleMaxCount { get => (int)GetValue(CustomNotificationVisibleMaxCountProperty); set => SetValue(CustomNotificationVisibleMaxCountProperty, value); }
    }
}
