namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// An account: its id and name.
    /// </summary>
    public class AccountInfo
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public bool Invalidated { get; set; }

        public string GetName() => Name;

        public bool IsInvalidated() => Invalidated;

        public bool IsEmpty() => string.IsNullOrEmpty(Id) && string.IsNullOrEmpty(Name);
    }
}
