namespace Jaldevo.Tramper.Types.Cargo
{
    /// <summary>
    /// A cargo as its window edits it; a new cargo has no id.
    /// </summary>
    public class CargoData
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
