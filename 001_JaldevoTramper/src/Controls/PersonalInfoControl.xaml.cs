/*
 * Holds personal-info layout settings as dependency properties, so that XAML in the same control
 * can bind widths, title weight, margins and read-only state to them. It also passes preview key
 * presses from its text editors back to those editors.
 */
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// PersonalInfoControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PersonalInfoControl : UserControl
    {
		/// <summary>
		/// Title column width, 50 unless set.
		/// </summary>
		public static readonly DependencyProperty TitleWidthProperty =
			DependencyProperty.Register("TitleWidth", typeof(int), typeof(PersonalInfoControl), new PropertyMetadata(50));

		/// <summary>
		/// Registered without metadata, so its default is the default FontWeight value rather than
		/// an explicit weight.
		/// </summary>
		public static readonly DependencyProperty TitleFontWeightProperty =
			DependencyProperty.Register("TitleFontWeight",typeof(FontWeight),typeof(PersonalInfoControl));

		/// <summary>
		/// Editor width, 315 unless set.
		/// </summary>
		public static readonly DependencyProperty EditorWidthProperty =
			DependencyProperty.Register("EditorWidth", typeof(int), typeof(PersonalInfoControl), new PropertyMetadata(315));

		/// <summary>
		/// Default margin around each item: left 5, top 7, right 5, bottom 5.
		/// </summary>
		public static readonly DependencyProperty ItemMarginProperty =
			DependencyProperty.Register("ItemMargin", typeof(Thickness), typeof(PersonalInfoControl), new PropertyMetadata(new Thickness(5, 7, 5, 5)));

		/// <summary>
		/// No metadata, so it starts as false and the editors are editable until it is set.
		/// </summary>
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(PersonalInfoControl));

		public int TitleWidth
		{
			get => (int)GetValue(TitleWidthProperty);
			set => SetValue(TitleWidthProperty, value);
		}

		public FontWeight TitleFontWeight
		{
			get => (FontWeight)GetValue(TitleFontWeightProperty);
			set => SetValue(TitleFontWeightProperty, value);
		}

		public int EditorWidth
		{
			get => (int)GetValue(EditorWidthProperty);
			set => SetValue(EditorWidthProperty, value);
		}

		public Thickness ItemMargin
		{
			get => (Thickness)GetValue(ItemMarginProperty);
			set => SetValue(ItemMarginProperty, value);
		}

		public bool IsReadOnly
		{
			get => (bool)GetValue(IsReadOnlyProperty);
			set => SetValue(IsReadOnlyProperty, value);
		}

		public PersonalInfoControl()
        {
            this.InitializeComponent();
        }

        #region "Event Handler"
        /// <summary>
        /// Hands the key event to the sending TextEdit's own ProcessPreviewKeyDown; senders of any
        /// other type are ignored.
        /// </summary>
        private void GeneralTextEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
			if (sender is TextEdit textEdit)
			{
				textEdit.ProcessPreviewKeyDown(e);
			}
		}
        #endregion
    }
}
