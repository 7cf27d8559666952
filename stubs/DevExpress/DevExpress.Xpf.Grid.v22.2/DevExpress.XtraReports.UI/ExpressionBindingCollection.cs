// Stand-in for DevExpress ExpressionBindingCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings)
        {
            foreach (ExpressionBinding binding in bindings)
                Add(binding);
        }
    }
}
