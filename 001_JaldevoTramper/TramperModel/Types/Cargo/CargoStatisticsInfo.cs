namespace Jaldevo.Tramper.Types.Cargo
{
    /// <summary>
    /// The cargo the statistics are limited to.
    /// </summary>
    public class CargoStatisticsInfo
    {
        public int? Id { get; set; }

        public int? FolderId { get; set; }

        public string Name { get; set; }
    }
}
