namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// The redraw TimeCharterOutPortWindow asks for when the rotation tab is shown.
    /// </summary>
    public partial class TimeCharterOutPortRotationControl
    {
        public void Redraw() => Refresh();
    }
}
