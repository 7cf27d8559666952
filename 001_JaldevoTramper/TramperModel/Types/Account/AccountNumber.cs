namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// A telephone number of an account with the fax number that goes with it.
    /// </summary>
    public class AccountNumber
    {
        public string Telephone { get; set; }

        public string Fax { get; set; }
    }
}
