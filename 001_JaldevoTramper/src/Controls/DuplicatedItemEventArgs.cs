using System;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Items found under one name: their ids, their kind and the name.
    /// </summary>
    public class DuplicatedItemEventArgs : EventArgs
    {
        public int[] Id { get; set; }

        public string Type { get; set; }

        public string Name { get; set; }
    }
}
