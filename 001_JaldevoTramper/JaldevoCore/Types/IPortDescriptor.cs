namespace Jaldevo.Types
{
    /// <summary>
    /// Something that names a port in print.
    /// </summary>
    public interface IPortDescriptor
    {
        string GetPrintName(bool fullName, bool withCode);

        string GetPortName();
    }
}
