namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Identifies a sheet of an estimation workbook.
    /// </summary>
    public class SheetInfo : Jaldevo.Types.ObservableData
    {
        private int? id;

        public int? Id { get => id; set => SetField(ref id, value); }

        public SheetInfo Copy() => (SheetInfo)MemberwiseClone();

        public int? SheetId { get => Id; set => Id = value; }

        public string Name { get; set; }

        /// <summary>
        /// The folder the sheet's workbook is filed in.
        /// </summary>
        public string Folder { get; set; }

        public string GetFolder() => Folder;

        /// <summary>
        /// The sheet itself, where the sheet information is kept with its workbook.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(SheetJsonConverter))]
        public ISheet Sheet { get; set; }
    }
}
