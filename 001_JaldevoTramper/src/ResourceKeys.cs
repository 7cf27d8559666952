/// <summary>
/// Holds one resource key name and two integer codes as compile-time constants.
/// </summary>
public class ResourceKeys {
    
    public const string NpsSymbolKey = "npsSymbol";
    
    public const int FirstCode = 97;
    
    public const int SecondCode = 98;
    
    public ResourceKeys() {
    }
}
