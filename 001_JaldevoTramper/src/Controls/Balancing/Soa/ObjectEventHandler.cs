/*
 * Handler for events whose data is one object in ObjectEventArgs.
 */
namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
}
