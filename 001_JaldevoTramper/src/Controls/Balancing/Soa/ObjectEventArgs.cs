using System;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Event data that carries one object.
    /// </summary>
    public class ObjectEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}
