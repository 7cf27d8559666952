namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A sheet to copy: its index, the index the copy goes to, and whether the copy is converted.
    /// </summary>
    public class CopySheetEventArgs : IndexConvertEventArgs
    {
        public CopySheetEventArgs(int sourceIndex, int targetIndex, bool convertMode = false)
            : base(sourceIndex, targetIndex, convertMode)
        {
        }
    }
}
