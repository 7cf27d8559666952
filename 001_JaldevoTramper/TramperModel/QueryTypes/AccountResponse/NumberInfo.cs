namespace Jaldevo.Tramper.QueryTypes.AccountResponse
{
    /// <summary>
    /// A telephone or fax number of an account, with what it is for.
    /// </summary>
    public class NumberInfo
    {
        public string Description { get; set; }

        public string Number { get; set; }
    }
}
