namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// What the lump-sum bunker simulator asks of its CII section.
    /// </summary>
    public partial class BunkerCiiControl
    {
        /// <summary>
        /// Shows the reference CII next to the attained one.
        /// </summary>
        public void ShowReferenceLine() => gcReferenceCii.Visible = true;
    }
}
