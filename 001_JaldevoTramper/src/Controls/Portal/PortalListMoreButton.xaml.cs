/*
 * A button derived from the DevExpress SimpleButton exposes a bindable HasMoreRows flag. Alongside
 * it, a multi-value converter also serves as a markup extension, so XAML can use it inline without
 * declaring a resource.
 */
namespace Jaldevo.Tramper.Controls.Portal {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;
    using System.Windows.Controls.Primitives;
    using DevExpress.Xpf.Core;

    /// <summary>
    /// PortalListMoreButton.xaml etkileşim mantığı
    /// </summary>
    public partial class PortalListMoreButton : SimpleButton {
        /// <summary>
        /// Registered without metadata, so the value defaults to false and no change callback runs;
        /// bindings and styles can still target it.
        /// </summary>
        public static readonly DependencyProperty HasMoreRowsProperty =
            DependencyProperty.Register("HasMoreRows",
                     typeof(System.Boolean),
                     typeof(PortalListMoreButton));

        public bool HasMoreRows
        {
            get { return (bool)GetValue(HasMoreRowsProperty); }
            set { SetValue(HasMoreRowsProperty, value); }
        }

        public PortalListMoreButton()
        {
            InitializeComponent();
        }
    }

    public partial class PortalListMoreButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(
            object value,
            Type[] targetTypes,
            object
            parameter,
            System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported, so any binding that uses this converter must be
            // one-way.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance itself is what lets XAML write the converter as a markup
            // extension in place.
            return this;
        }
    }
}
