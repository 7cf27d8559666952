/*
 * Map display styles: Standard or Night.
 */
namespace Jaldevo.Geo.Types;

public enum MapSkin
{
	Standard,
	Night,
}
