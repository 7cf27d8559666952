using Jaldevo.Types;

namespace Jaldevo.Tramper.Types;

public static class PortExtensions
{
	/// <summary>
	/// Whether the port is the monitoring port of an operation. A port of the port list is not.
	/// </summary>
	public static bool IsMonitoring(this Port port)
	{
		return false;
	}

	/// <summary>
	/// The port's offset from UTC.
	/// </summary>
	public static System.TimeSpan DateTimeOffset(this Port port) => port.UtcOffset;

	/// <summary>
	/// The port's name with its country (full or short) and, when asked, its offset from UTC.
	/// </summary>
	public static string ToDisplayName(this Port port, bool showFullCountryName, bool showTimeZone)
	{
		if (port == null)
			return null;
		var name = port.GetDisplayPortName(showFullCountryName, false);
		return showTimeZone ? name + " " + ((double?)port.UtcOffset.TotalHours).ToTimeZoneString() : name;
	}

	/// <summary>
	/// The port's full name.
	/// </summary>
	public static string FullName(this Port port) => port.GetDisplayPortName(true, false);
}
