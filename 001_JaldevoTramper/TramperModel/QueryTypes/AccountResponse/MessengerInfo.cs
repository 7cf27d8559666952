namespace Jaldevo.Tramper.QueryTypes.AccountResponse
{
    /// <summary>
    /// A messenger address of an account: the service and the screen name on it.
    /// </summary>
    public class MessengerInfo
    {
        public string ServiceName { get; set; }

        public string ScreenName { get; set; }
    }
}
