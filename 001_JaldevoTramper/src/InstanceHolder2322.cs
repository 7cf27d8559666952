using Jaldevo.Types;

public static class InstanceHolder2322
{
    /// <summary>
    /// The port an EU ETS row key stands for: the key is the port.
    /// </summary>
    public static IPort bnrs(Port key) => key;
}
