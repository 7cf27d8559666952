/*
 * Tis modes: None, Disconnected or TisDbOnlyServerMaster.
 */
namespace Jaldevo.Tramper.Types;

public enum TisMode
{
	None,
	Disconnected,
	TisDbOnlyServerMaster,
}
