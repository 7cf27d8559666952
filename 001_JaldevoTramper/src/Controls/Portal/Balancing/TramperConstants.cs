using System;
using System.IO;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The files where the invoice list keeps its column layout, under the user's local application data.
    /// </summary>
    public static class TramperConstants
    {
        public static string InvoiceListLayoutPath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            System.Windows.Forms.Application.CompanyName,
            System.Windows.Forms.Application.ProductName,
            "InvoiceList.xml");
    }
}
