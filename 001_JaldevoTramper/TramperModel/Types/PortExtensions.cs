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
	/// The port's name as the printed sheets show it: full or short, with the port's UTC offset when
	/// <paramref name="showTimeZone" /> is set and the port keeps one.
	/// </summary>
	public static string ToDisplayName(this IPort port, bool showFullCountryName, bool showTimeZone)
	{
		if (port == null)
			return null;
		var name = port.GetDisplayPortName(showFullCountryName, false);
		if (showTimeZone && port is Port withOffset)
		{
			var offset = withOffset.UtcOffset;
			name += " (UTC" + (offset < System.TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString(@"hh\:mm") + ")";
		}
		return name;
	}

	public static string GetFullName(this IPort port, bool showFullCountryName, bool showTimeZone) => port.ToDisplayName(showFullCountryName, showTimeZone);

	/// <summary>
	/// The port's full name.
	/// </summary>
	public static string FullName(this Port port) => port.GetDisplayPortName(true, false);
}
