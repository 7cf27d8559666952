using Jaldevo.Tramper.Types.Option;
using Jaldevo.Types;

public static class PortFormatter
{
    /// <summary>
    /// The port's full name, with its code when the display option asks for it, and its country
    /// after it when wanted.
    /// </summary>
    public static string GetPortText(IPort port, PortTextType textType, bool withCountry)
    {
        string text = port.GetDisplayPortName(true, textType == PortTextType.Code);
        if (withCountry && !string.IsNullOrEmpty(port.CountryName))
        {
            text = string.Format("{0}, {1}", text, port.CountryName);
        }

        return text;
    }

    /// <summary>
    /// The port's name, with its code and its country when wanted.
    /// </summary>
    public static string Format(IPort port, bool withCountry, bool withCode)
    {
        return GetPortText(port, withCode ? PortTextType.Code : PortTextType.Name, withCountry);
    }

    /// <summary>
    /// The port's name, full or by its code.
    /// </summary>
    public static string ToCode(IPort port, bool viewFullName, bool viewPortCode)
    {
        return port.GetDisplayPortName(viewFullName, viewPortCode);
    }
}
