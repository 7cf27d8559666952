namespace Jaldevo.Tramper.Types.Cargo
{
    /// <summary>
    /// A cargo as the cargo list shows it.
    /// </summary>
    public class CargoItem
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
