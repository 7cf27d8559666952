using System.IO;

namespace Jaldevo.App.Global
{
    public static class Constants
    {
        public static string Registry => Path.Combine("Software", System.Windows.Forms.Application.CompanyName, System.Windows.Forms.Application.ProductName);
    }
}
