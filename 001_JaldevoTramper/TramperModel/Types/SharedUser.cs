namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A user a vessel is shared with.
    /// </summary>
    public class SharedUser
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
