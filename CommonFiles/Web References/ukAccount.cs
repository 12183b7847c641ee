/*
 * Client proxy for the account service. Each call sends the username and password over SOAP and
 * returns the service's reply through the ref parameters ResultText and Code. The service address
 * comes from the application settings when the proxy is built.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace CommonFiles.ukAccount
{
    /// <summary>Proxy for the account's Account service. Code "00" is success.</summary>
    [WebServiceBinding(Name = "AccountSoap", Namespace = "http://tempuri.org/")]
    public partial class Account : SoapHttpClientProtocol
    {
        public Account()
        {
            // The endpoint comes from an application-scoped setting, so changing the server means
            // changing configuration, not this class.
            this.Url = global::CommonFiles.Properties.Settings.Default.CommonFiles_ukAccount_Account;
        }

        [SoapDocumentMethod("http://tempuri.org/Verify")]
        public void Verify(string Username, string Password, ref string ResultText, ref string Code)
        {
            // Invoke maps this array to the method's parameters by position. The reply holds the
            // text at results[0] and the code at results[1].
            object[] results = this.Invoke("Verify", new object[] { Username, Password, ResultText, Code });
            ResultText = ((string)(results[0]));
            Code = ((string)(results[1]));
        }

        /// <summary>On success ResultText holds the account's credit.</summary>
        [SoapDocumentMethod("http://tempuri.org/Balance")]
        public void Balance(string Username, string Password, ref string ResultText, ref string Code)
        {
            object[] results = this.Invoke("Balance", new object[] { Username, Password, ResultText, Code });
            ResultText = ((string)(results[0]));
            Code = ((string)(results[1]));
        }
    }
}
