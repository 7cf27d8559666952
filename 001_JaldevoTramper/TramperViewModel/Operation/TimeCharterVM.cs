namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a time charter sheet of an operation workbook.
    /// </summary>
    public class TimeCharterVM
    {
        public TimeCharterHeadVM Head { get; set; } = new TimeCharterHeadVM();

        public TimeCharterPortVM Port { get; set; } = new TimeCharterPortVM();
    }
}
