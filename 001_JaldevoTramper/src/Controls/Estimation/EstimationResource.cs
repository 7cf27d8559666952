namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Labels of the sheet tab menu. No label table is loaded here, so each text is its name.
    /// </summary>
    public static class EstimationResource
    {
        public static string SheetLab_TargetCurrentHelp => nameof(SheetLab_TargetCurrentHelp);

        public static string SheetLab_TargetCreateNew => nameof(SheetLab_TargetCreateNew);
    }
}
