namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's time charter options: the figures' precision and the date format.
    /// </summary>
    public class TimeCharterOption
    {
        public int Precision { get; set; }

        public string DateFormat { get; set; }
    }
}
