// Stand-in for DevExpress ExpressionBinding: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// EventName stays null unless it is given. DocumentBuilder treats a null EventName as
    /// BeforePrint.
    /// </summary>
    public class ExpressionBinding
    {
        public ExpressionBinding() { }
        public ExpressionBinding(string propertyName, string expression) : this(null, propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }
}
