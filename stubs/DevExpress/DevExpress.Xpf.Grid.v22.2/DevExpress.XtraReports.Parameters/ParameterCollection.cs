// Stand-in for DevExpress ParameterCollection: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Linq;
namespace DevExpress.XtraReports.Parameters
{
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(item => item.Name == name);

        public void AddRange(Parameter[] items)
        {
            foreach (Parameter item in items)
                Add(item);
        }
    }
}
