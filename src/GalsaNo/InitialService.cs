using EvraroServerDataService;

namespace GalsaNo
{
	public class InitialService
	{
		/// <summary>
		/// 设置整个所使用的ip地址
		/// </summary>
		/// <param name="ip"></param>
		public void SetServerIP(string ip)
		{
			// The constructed PubData is not kept; only its constructor's effect with ip is relied
			// on.
			new PubData(ip);
		}

		public InitialService()
		{

		}
	}
}
