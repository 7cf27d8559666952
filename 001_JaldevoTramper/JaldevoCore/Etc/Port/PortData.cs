namespace Jaldevo.Etc.Port;

public static class PortData
{
	/// <summary>
	/// No canal port list is loaded here, so no port counts as a canal port.
	/// </summary>
	public static bool IsCanalPort(int portId)
	{
		return false;
	}
}
