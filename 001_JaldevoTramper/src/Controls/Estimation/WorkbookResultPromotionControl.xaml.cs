/*
 * A WPF control whose hyperlink click asynchronously fetches the workbook-calculation
 * subscription, then opens the voyage summary window with it.
 */
using System.Windows;
using System.Windows.Controls;
using static Jaldevo.Tramper.UI.ApplicationHelper;

namespace Jaldevo.Tramper.Controls.Estimation;

public partial class WorkbookResultPromotionControl : UserControl
{
    public WorkbookResultPromotionControl()
    {
        InitializeComponent();
    }

    private async void PromotionHyperlink_Click(object sender, RoutedEventArgs e)
    {
        string subscription = await TramperFileHubService.GetSubscription(TramperFileHubConstant.WORKBOOKCALCULATION);

        // The window opens only after the awaited lookup completes, on the UI thread.
        ShowVoyageSummaryWindow(subscription);
    }
}
