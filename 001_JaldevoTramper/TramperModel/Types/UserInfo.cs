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
    }
}
