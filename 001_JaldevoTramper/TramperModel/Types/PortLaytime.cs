namespace Jaldevo.Tramper.Types;

public class PortLaytime
{
	public double Total { get; set; }
}
