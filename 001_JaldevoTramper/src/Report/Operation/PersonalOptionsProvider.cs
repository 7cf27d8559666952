namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The signed-in user's main options, as the cargo relet sheet reports read them.
    /// </summary>
    public static class PersonalOptionsProvider
    {
        public static MainPersonalOptions MainPersonalOptions { get; } = new MainPersonalOptions();
    }
}
