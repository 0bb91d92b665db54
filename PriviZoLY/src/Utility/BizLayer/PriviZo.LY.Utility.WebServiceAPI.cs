/*
 * Holds a SOAP client for the flash management service, pointed at a configured address.
 */
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using log4net;
using PriviZo.LY.Utility.Api.Ly.com;
namespace PriviZo.LY.Utility.BizLayer
{
    public class WebServiceAPI
    {
        public string ErrorInfo { get; set; }


        FlashManageWebService _wsApi = new FlashManageWebService();
        public WebServiceAPI()
        {
            ErrorInfo = "";
            // Replaces the address that the client's own constructor read from application
            // settings.
            _wsApi.Url = ConfigHelper.SysArgs.FlashMgeWebServiceUrl;
        } 
    }
}
