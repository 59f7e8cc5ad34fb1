using System.Drawing;
using QRCoder;

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// Makes QR code images.
	/// </summary>
	public class CreteTMCode
	{
		/// <summary>
		/// The QR code of the content; quietZone keeps the blank border around it.
		/// </summary>
		public Image CreateQuickMark(string content, bool quietZone)
		{
			using (QRCodeGenerator generator = new QRCodeGenerator())
			using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.Q))
			using (QRCode code = new QRCode(data)) {
				return code.GetGraphic(4, Color.Black, Color.White, quietZone);
			}
		}
	}
}
