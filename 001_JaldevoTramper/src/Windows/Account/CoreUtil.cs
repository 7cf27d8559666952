using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Jaldevo.Tramper.Windows.Account {
	/// <summary>
	/// Facts about the computer the program runs on.
	/// </summary>
	public class CoreUtil {
		public static CoreUtil Instance { get; } = new CoreUtil();

		/// <summary>
		/// The computer's first IPv4 address; the loopback address when it has none.
		/// </summary>
		public string GetDesktopUserIp() {
			var address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
			return (address ?? IPAddress.Loopback).ToString();
		}
	}
}
