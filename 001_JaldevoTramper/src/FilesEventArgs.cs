/*
 * Holds the given string sequence by reference, without copying or enumerating it.
 */
using System;
using System.Collections.Generic;

public class FilesEventArgs : EventArgs
{
    public IEnumerable<string> Files { get; private set; }

    public FilesEventArgs(IEnumerable<string> files)
    {
        this.Files = files;
    }
}
