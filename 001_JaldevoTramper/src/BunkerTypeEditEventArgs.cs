/*
 * Carries a bunker type along with two boolean edit values, which are passed to the DevExpress
 * base arguments.
 */
using System;

public class BunkerTypeEditEventArgs : DevExpress.Xpf.Editors.EditValueChangedEventArgs
{
    public Jaldevo.Types.BunkerType Type { get; set; }
    public BunkerTypeEditEventArgs(Jaldevo.Types.BunkerType type, bool value , bool oldVlaue) : base(value, oldVlaue)
    {
        this.Type = type;
    }
}
