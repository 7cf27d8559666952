/*
 * Time references: UTC, port time or local time.
 */
namespace Jaldevo.Tramper.Types;

public enum TimeZoneType
{
	Utc,
	Port,
	Local,
}
