// Stand-in for the messaging account's web services (Account, Contact and SMS), which can't be had
// here: a small SOAP 1.1 server on an HttpListener that answers the operations that CommonFiles'
// proxies call, on its own data in memory. Accounts (username, password, credit) are read at start
// from accounts.txt. Code "00" is success; any other code comes with a ResultText.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SmsService
{
    public class Server
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace ns = "http://tempuri.org/";

        class Account
        {
            public string Password;
            public int Credit;
            public int LastPersonNumber;
            public readonly List<string[]> Contacts = new List<string[]>();
            public readonly List<string[]> Sent = new List<string[]>();
        }

        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly HttpListener listener = new HttpListener();

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8790/";
            new Server(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"));
            Console.WriteLine("Listening on " + prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Reads the accounts and starts answering on prefix, on a background thread.</summary>
        public Server(string prefix, string accountsPath)
        {
            foreach (string[] fields in File.ReadAllLines(accountsPath).Where(l => !l.StartsWith("#") && l.Trim() != "").Select(l => l.Split(',')))
            {
                accounts[fields[0]] = new Account { Password = fields[1], Credit = int.Parse(fields[2]) };
            }
            listener.Prefixes.Add(prefix);
            listener.Start();
            new System.Threading.Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                XElement request = XDocument.Load(context.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                byte[] body = Encoding.UTF8.GetBytes(new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
                    new XElement(soap + "Body", Answer(request)))).ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>The response element of one operation: its result, if any, then ResultText and Code.</summary>
        XElement Answer(XElement request)
        {
            string operation = request.Name.LocalName;
            XElement response = new XElement(ns + (operation + "Response"));
            Account account;
            if (!accounts.TryGetValue(Text(request, "Username"), out account) || account.Password != Text(request, "Password"))
            {
                return Result(response, "01", "Invalid username or password");
            }
            switch (operation)
            {
                case "Verify":
                    return Result(response, "00", "Login successful");
                case "Balance":
                    return Result(response, "00", account.Credit.ToString());
                case "List":
                    response.Add(new XElement(ns + "ListResult", new XElement("Records", account.Contacts.Select(c => new XElement("Record",
                        new XElement("FirstName", c[0]), new XElement("LastName", c[1]), new XElement("PhoneNumber", c[2]),
                        new XElement("EmailAddress", c[3]), new XElement("PersonNumber", c[4])))).ToString()));
                    response.Add(Rows("ContactList", account.Contacts));
                    return Result(response, "00", account.Contacts.Count + " contact(s)");
                case "Add":
                    account.Contacts.Add(new[] { Text(request, "FirstName"), Text(request, "LastName"), Text(request, "PhoneNumber"),
                        Text(request, "EmailAddress"), (++account.LastPersonNumber).ToString() });
                    return Result(response, "00", "Contact added");
                case "Delete":
                    List<string> personNumbers = Strings(request.Element(ns + "PersonNumbers"));
                    int deleted = account.Contacts.RemoveAll(c => personNumbers.Contains(c[4]));
                    return Result(response, "00", deleted + " contact(s) deleted");
                case "Send":
                    return Send(response, account, Strings(request.Element(ns + "Numbers")), Text(request, "Message"));
                case "Report":
                    response.Add(Rows("ReportResult", account.Sent));
                    return Result(response, "00", account.Sent.Count + " message(s) sent");
            }
            return Result(response, "99", "Unknown operation " + operation);
        }

        static XElement Send(XElement response, Account account, List<string> numbers, string message)
        {
            if (numbers.Count == 0)
            {
                return Result(response, "02", "Please enter at least one number");
            }
            if (message == "")
            {
                return Result(response, "03", "Please enter a message");
            }
            if (account.Credit < numbers.Count)
            {
                return Result(response, "04", "Not enough credit to send " + numbers.Count + " message(s)");
            }
            foreach (string number in numbers)
            {
                account.Sent.Add(new[] { number, message, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                account.Credit--;
            }
            return Result(response, "00", numbers.Count + " message(s) sent");
        }

        static XElement Result(XElement response, string code, string resultText)
        {
            response.Add(new XElement(ns + "ResultText", resultText), new XElement(ns + "Code", code));
            return response;
        }

        static string Text(XElement request, string name)
        {
            return (string)request.Element(ns + name) ?? "";
        }

        static List<string> Strings(XElement array)
        {
            return array == null ? new List<string>() : array.Elements().Select(e => e.Value.Trim()).Where(s => s != "").ToList();
        }

        static XElement Rows(string name, List<string[]> rows)
        {
            return new XElement(ns + name, rows.Select(row => new XElement(ns + "ArrayOfString", row.Select(s => new XElement(ns + "string", s)))));
        }
    }
}
