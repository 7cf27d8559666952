namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The emission item texts shared by every sheet.
    /// </summary>
    public class EmissionItems
    {
        public static EmissionItems Instance { get; } = new EmissionItems();

        /// <summary>
        /// The text of the outbound standard-state gas line, as the tooltip converter's comment gives it.
        /// </summary>
        public string StandardGasText { get; set; } = "標準状態ガス量-基準ガス量-行き";
    }
}
