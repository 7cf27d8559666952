namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// How ports are named in print: by name or with their code.
    /// </summary>
    public enum PortTextType
    {
        Name,
        Code,
    }
}
