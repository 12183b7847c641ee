/*
 * Client proxy for the address book service, which lists, adds and deletes contacts for the
 * account's username and password. Each call returns the service's message and status code through
 * the ref parameters ResultText and Code. List also returns the rows, both as an XML string and as
 * arrays. The endpoint is read from the application settings in the constructor.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace CommonFiles.ukContact
{
    /// <summary>Proxy for the account's address book service. Code "00" is success.</summary>
    [WebServiceBinding(Name = "ContactSoap", Namespace = "http://tempuri.org/")]
    public partial class Contact : SoapHttpClientProtocol
    {
        public Contact()
        {
            this.Url = global::CommonFiles.Properties.Settings.Default.CommonFiles_ukContact_Contact;
        }

        /// <summary>Returns the address book as XML Record elements; ContactList gets the same rows.</summary>
        [SoapDocumentMethod("http://tempuri.org/List")]
        public string List(string Username, string Password, ref string[][] ContactList, ref string ResultText, ref string Code)
        {
            // The reply puts the return value first. results[0] is the XML string, and
            // ContactList, ResultText and Code follow at 1 to 3, so the indexes are one higher
            // than in Add and Delete.
            object[] results = this.Invoke("List", new object[] { Username, Password, ContactList, ResultText, Code });
            ContactList = ((string[][])(results[1]));
            ResultText = ((string)(results[2]));
            Code = ((string)(results[3]));
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Add")]
        public void Add(string Username, string Password, string FirstName, string LastName, string PhoneNumber, string EmailAddress, string Group, ref string ResultText, ref string Code)
        {
            // Invoke maps this array to the method's parameters by position, so the order of the
            // contact fields must match the signature.
            object[] results = this.Invoke("Add", new object[] { Username, Password, FirstName, LastName, PhoneNumber, EmailAddress, Group, ResultText, Code });
            ResultText = ((string)(results[0]));
            Code = ((string)(results[1]));
        }

        [SoapDocumentMethod("http://tempuri.org/Delete")]
        public void Delete(string Username, string Password, string[] PersonNumbers, ref string ResultText, ref string Code)
        {
            // PersonNumbers picks the contacts to remove. Only ResultText and Code come back.
            object[] results = this.Invoke("Delete", new object[] { Username, Password, PersonNumbers, ResultText, Code });
            ResultText = ((string)(results[0]));
            Code = ((string)(results[1]));
        }
    }
}
