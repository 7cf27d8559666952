namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A user of the program as the lists offer it.
    /// </summary>
    public class UserInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }

        public override string ToString() => Name;

        public string GetTitle() => Name;

        /// <summary>
        /// The user the program runs for, by the name of the account it runs under.
        /// </summary>
        public static UserInfo Current { get; } = new UserInfo { Id = System.Environment.UserName, Name = System.Environment.UserName };
    }
}
