namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a contract is open: the open type, the view status and the user who holds it.
    /// </summary>
    public class OpenDescription
    {
        public OpenType OpenType { get; set; }

        public OpenDescriptionViewStatus ViewStatus { get; set; }

        public string Userid { get; set; }

        public OpenType GetOpenType() => OpenType;

        public OpenDescriptionViewStatus GetViewStatus() => ViewStatus;

        public string GetUserid() => Userid;
    }
}
