/*
 * Holds a single static web service proxy, created in the static constructor with a 300,000 ms
 * timeout, that the sync classes use for their service calls.
 */
using System.Web;
using System.Security.Permissions;
using DorneFen.cn.net.evraro;
namespace DorneFen
{
    public class PubData
    {
        private const int MaxLength = 1024 * 1024 * 10;//10Mb;
        static PubData()
        {
            _caldebexWebService = new CaldebexMngService();
            _caldebexWebService.Timeout = 300000;
        }
        private static CaldebexMngService _caldebexWebService = null;
        public static CaldebexMngService CaldebexWebService
        {
            get { return _caldebexWebService; }
        }
    }
}
