using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// This machine's address and network card, from its first active interface that is not loopback.
	/// </summary>
	public static class GetMachineInfoClass
	{
		static NetworkInterface Card {
			get {
				return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(
					n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
			}
		}

		public static string IP {
			get {
				NetworkInterface card = Card;
				if (card == null)
					return "127.0.0.1";
				UnicastIPAddressInformation address = card.GetIPProperties().UnicastAddresses
					.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
				return address == null ? "127.0.0.1" : address.Address.ToString();
			}
		}

		public static string MAC {
			get {
				NetworkInterface card = Card;
				// Bytes 0, 26 and 43 give "00-1A-2B".
				return card == null ? "" : string.Join("-", card.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
			}
		}
	}
}
