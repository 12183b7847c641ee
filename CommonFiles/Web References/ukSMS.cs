using System.Web.Services;
using System.Web.Services.Protocols;

namespace CommonFiles.ukSMS
{
    /// <summary>Proxy for the account's text message service. Code "00" is success.</summary>
    [WebServiceBinding(Name = "SMSSoap", Namespace = "http://tempuri.org/")]
    public partial class SMS : SoapHttpClientProtocol
    {
        public SMS()
        {
            this.Url = global::CommonFiles.Properties.Settings.Default.CommonFiles_ukSMS_SMS;
        }

        /// <summary>Sends Message to each of Numbers.</summary>
        [SoapDocumentMethod("http://tempuri.org/Send")]
        public void Send(string Username, string Password, string[] Numbers, string Message, ref string ResultText, ref string Code)
        {
            object[] results = this.Invoke("Send", new object[] { Username, Password, Numbers, Message, ResultText, Code });
            ResultText = ((string)(results[0]));
            Code = ((string)(results[1]));
        }

        /// <summary>The messages the account sent: number, message and time for each.</summary>
        [SoapDocumentMethod("http://tempuri.org/Report")]
        public string[][] Report(string Username, string Password, ref string ResultText, ref string Code)
        {
            object[] results = this.Invoke("Report", new object[] { Username, Password, ResultText, Code });
            ResultText = ((string)(results[1]));
            Code = ((string)(results[2]));
            return ((string[][])(results[0]));
        }
    }
}
