using System.Windows.Controls;

public static class SingletonHolder1394
{
    public static void DataContextBinder(Control control, object dataContext)
    {
        control.DataContext = dataContext;
    }
}
