namespace Jaldevo.Types;

public interface IPort
{
	int Id { get; }

	int PortId { get; }

	string GetDisplayPortName(bool viewFullName, bool viewPortCode);
}
