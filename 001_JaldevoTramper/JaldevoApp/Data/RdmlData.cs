namespace Jaldevo.App.Data
{
    /// <summary>
    /// The route data of a distance file.
    /// </summary>
    public class RdmlData
    {
    }
}
