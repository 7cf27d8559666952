// Stand-in for DevExpress DataController: the data side of a grid; it finds rows through the grid that owns it.
using System;

namespace DevExpress.Data
{
    public class DataController
    {
        private readonly Func<object, int> findRow;

        public DataController(Func<object, int> findRow)
        {
            this.findRow = findRow;
        }

        /// <summary>The handle of the row that holds the value; InvalidRowHandle when no row does.</summary>
        public int FindRowByRowValue(object value) => findRow(value);
    }
}
