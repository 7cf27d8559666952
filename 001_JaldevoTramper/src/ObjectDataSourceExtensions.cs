/*
 * FillReport replaces the data source's DataSource with the given item.
 */
using DevExpress.DataAccess.ObjectBinding;

public static class ObjectDataSourceExtensions
{
    public static void FillReport(this ObjectDataSource dataSource, object item) => dataSource.DataSource = item;
}
