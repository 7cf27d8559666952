using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The period that the user's statistics and reports apply to.
    /// </summary>
    public class ApplyState
    {
        public int Year { get; set; } = DateTime.Today.Year;
    }
}
