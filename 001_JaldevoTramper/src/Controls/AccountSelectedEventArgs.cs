using System;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The account an account editor now holds: its id and name.
    /// </summary>
    public class AccountSelectedEventArgs : EventArgs
    {
        public int? ID { get; set; }

        public string Name { get; set; }
    }
}
