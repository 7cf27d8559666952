namespace Jaldevo.Types
{
    public class Port
    {
        public bool IsSeaPort { get; set; }
    }
}
