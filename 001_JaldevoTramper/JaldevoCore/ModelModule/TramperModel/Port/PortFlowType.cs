/*
 * Two kinds of port flow, Normal and Passthrough, numbered 0 and 1.
 */
namespace ModelModule.TramperModel.Port;

public enum PortFlowType
{
	Normal,
	Passthrough,
}
