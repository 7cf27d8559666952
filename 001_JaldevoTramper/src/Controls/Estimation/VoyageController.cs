namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The keys the voyage port view's questions are looked up by.
    /// </summary>
    public static class VoyageController
    {
        public const string VoyagePortView_CbeRotationType_OnEditValueChanging = nameof(VoyagePortView_CbeRotationType_OnEditValueChanging);
    }
}
