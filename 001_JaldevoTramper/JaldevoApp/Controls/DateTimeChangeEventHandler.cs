/*
 * The handler type for events that report a change of date and time.
 */
namespace Jaldevo.App.Controls
{
    public delegate void DateTimeChangeEventHandler(object sender, DateTimeChangeEventArgs e);
}
