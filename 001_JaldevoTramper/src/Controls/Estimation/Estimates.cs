namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Labels of the estimation sheets. No label table is loaded here, so each text is its name.
    /// </summary>
    public static class Estimates
    {
        public static class Data
        {
            public static class SoeLanguage
            {
                public static string labelAccount => nameof(labelAccount);

                public static string labelLoadingPort => nameof(labelLoadingPort);

                public static string labelDischargingPort => nameof(labelDischargingPort);
            }
        }
    }
}
