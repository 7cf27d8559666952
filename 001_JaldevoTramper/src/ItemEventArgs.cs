/*
 * Carries an id that may be null and a name, both fixed at construction.
 */
using System;

public partial class ItemEventArgs : EventArgs
{
    public int? Id { get; private set; }
    public string Name { get; private set; }

    public ItemEventArgs(int? id, string name)
    {
        this.Id = id;
        this.Name = name;
    }
}
