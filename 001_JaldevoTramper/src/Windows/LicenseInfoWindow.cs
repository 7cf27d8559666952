using System;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The window with the user's licence information: the user and the licence time the sign-in
    /// window's view model holds.
    /// </summary>
    public class LicenseInfoWindow : BaseWindow
    {
        public LicenseInfoWindow( WindowPosition windowPosition )
            : base( windowPosition )
        {
            TimeSpan remainTime = ( windowPosition?.Owner?.DataContext as SignInVM )?.GetLicenseRemainTime() ?? TimeSpan.Zero;
            Title = DialogResources.Caption_MsgSystemLicenseInfo;
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = new TextBlock
            {
                Margin = new Thickness( 16 ),
                Text = AppInfo.UserId + Environment.NewLine + String.Format( SignInMessage.LicenseTimeRemain, ( int )remainTime.TotalDays )
            };
        }
    }
}
