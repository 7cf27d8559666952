namespace Jaldevo.Tramper.Types.TimeCharter
{
    public class TimeCharterOutPortItem : HirePortItem
    {
        public bool? IsCp { get; set; }

        public bool? IsTcOutStart { get; set; }
    }
}
