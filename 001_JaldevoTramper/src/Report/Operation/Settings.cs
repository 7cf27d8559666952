using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The user settings the reports format their figures by.
    /// </summary>
    public static class Settings
    {
        public static UserDataVM UserDataVM => UserDataVM.Current;
    }
}
