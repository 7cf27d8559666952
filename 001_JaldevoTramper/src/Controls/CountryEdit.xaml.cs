/*
 * Keeps the country lookup popup from opening, or closes it while open, until the typed text
 * reaches MinKeywordLength characters and the inner lookup has at least one item. Both the opening
 * handler and the key handler check this through CanOpenPopup.
 */
#nullable disable
using DevExpress.Xpf.Editors;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls;

public partial class CountryEdit
{
    /// <summary>
    /// With zero, any text length passes, including empty text.
    /// </summary>
    private const int DefaultMinKeywordLength = 0;

    public static readonly DependencyProperty MinKeywordLengthProperty =
        DependencyProperty.Register(
            "MinKeywordLength",
            typeof(int),
            typeof(CountryEdit),
            new PropertyMetadata(DefaultMinKeywordLength));

    public CountryEdit()
    {
        InitializeComponent();
    }

    public int MinKeywordLength
    {
        get { return (int)GetValue(MinKeywordLengthProperty); }
        set { SetValue(MinKeywordLengthProperty, value); }
    }

    private void LueCountryEdit_PopupOpening(object sender, OpenPopupEventArgs e) =>
        e.Cancel = CanOpenPopup() == false;

    /// <summary>
    /// Closes an already open popup as soon as the condition fails, for example after characters
    /// are deleted.
    /// </summary>
    private void LueCountryEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (
            IsPopupOpen &&
            CanOpenPopup() == false)
        {
            ClosePopup(PopupCloseMode.ImmediateFocusLost);
        }
    }

    /// <summary>
    /// With MinKeywordLength 3 and the text "Ge", 2 &gt;= 3 is false, so the popup stays shut; null
    /// or empty Items also give false.
    /// </summary>
    private bool CanOpenPopup() => (EditText ?? string.Empty).Length >= MinKeywordLength && InnerLookUp.Items != null && InnerLookUp.Items.Cast<object>().Count() > 0;
}
