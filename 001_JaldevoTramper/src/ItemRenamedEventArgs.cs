/*
 * Describes a rename as the previous name plus the new id and new name, all set once in the
 * constructor; the new id may be null.
 */
using System;

public partial class ItemRenamedEventArgs : EventArgs
{
    public string OldName { get; private set; }
    public int? NewId { get; private set; }
    public string NewName { get; private set; }
    public ItemRenamedEventArgs(string oldName, int? newId, string newName)
    {
        this.OldName = oldName;
        this.NewId = newId;
        this.NewName = newName;
    }
}
