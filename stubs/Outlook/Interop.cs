// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which needs Outlook itself.
// It holds only the members that OutlookSMS calls. Its data is an XML store file named by the
// environment variable OUTLOOK_STORE: the global address list and the default store's folder tree.
// Every new Application reads the file; ContactItem.Save and Delete write it back.
using System;
using System.Collections;
using System.Linq;
using System.Xml;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0, olContactItem = 2 }

    public class Application
    {
        internal readonly XmlDocument Document = new XmlDocument();
        readonly string path = Environment.GetEnvironmentVariable("OUTLOOK_STORE");

        public Application()
        {
            Document.Load(path);
        }

        /// <summary>
        /// The type argument is ignored here and each call returns a new NameSpace over the whole
        /// store file, whereas Outlook accepts only "MAPI".
        /// </summary>
        public NameSpace GetNamespace(string type)
        {
            return new NameSpace(this);
        }

        internal void Save()
        {
            Document.Save(path);
        }
    }

    /// <summary>An element of the store file; a missing attribute reads as null.</summary>
    public abstract class StoreObject
    {
        internal readonly Application Application;
        internal readonly XmlElement Element;

        internal StoreObject(Application application, XmlElement element)
        {
            Application = application;
            Element = element;
        }

        internal string Get(string name)
        {
            return Element.HasAttribute(name) ? Element.GetAttribute(name) : null;
        }

        internal void Set(string name, string value)
        {
            Element.SetAttribute(name, value);
        }

        internal IEnumerable Children(string name, Func<XmlElement, object> wrap)
        {
            return Element.ChildNodes.OfType<XmlElement>().Where(e => e.Name == name).Select(wrap).ToList();
        }
    }

    public class NameSpace : StoreObject
    {
        internal NameSpace(Application application) : base(application, application.Document.DocumentElement) { }

        /// <summary>
        /// Empty in this stub, so no profile is chosen and no dialog shows, unlike Outlook, which
        /// logs on to a profile.
        /// </summary>
        public void Logon(object profile, object password, object showDialog, object newSession) { }

        public AddressList GetGlobalAddressList()
        {
            return new AddressList(Application, Element["GlobalAddressList"]);
        }

        public Store DefaultStore { get { return new Store(Application, Element); } }

        /// <summary>
        /// An unknown EntryID gives null here, where Outlook raises an error. The storeID is
        /// ignored, and any match is wrapped as a ContactItem whatever its message class.
        /// </summary>
        public object GetItemFromID(string entryID, object storeID)
        {
            XmlElement item = Element.GetElementsByTagName("Item").OfType<XmlElement>().FirstOrDefault(e => e.GetAttribute("EntryID") == entryID);
            return item == null ? null : new ContactItem(Application, item);
        }
    }

    public class AddressList : StoreObject
    {
        internal AddressList(Application application, XmlElement element) : base(application, element) { }

        public string Name { get { return Get("Name"); } }

        public IEnumerable AddressEntries { get { return Children("Entry", e => new AddressEntry(Application, e)); } }
    }

    public class AddressEntry : StoreObject
    {
        internal AddressEntry(Application application, XmlElement element) : base(application, element) { }

        /// <summary>Null for an entry that is not an Exchange user, such as a distribution list.</summary>
        public ExchangeUser GetExchangeUser()
        {
            return Get("Type") == "DistList" ? null : new ExchangeUser(Application, Element);
        }
    }

    public class ExchangeUser : StoreObject
    {
        internal ExchangeUser(Application application, XmlElement element) : base(application, element) { }

        public string ID { get { return Get("ID"); } }
        public string Name { get { return Get("Name"); } }
        public string FirstName { get { return Get("FirstName"); } }
        public string LastName { get { return Get("LastName"); } }
        public string MobileTelephoneNumber { get { return Get("MobileTelephoneNumber"); } }
        public string PrimarySmtpAddress { get { return Get("PrimarySmtpAddress"); } }
    }

    public class Store : StoreObject
    {
        internal Store(Application application, XmlElement element) : base(application, element) { }

        public MAPIFolder GetRootFolder()
        {
            return new MAPIFolder(Application, Element["Folder"]);
        }
    }

    public class MAPIFolder : StoreObject
    {
        internal MAPIFolder(Application application, XmlElement element) : base(application, element) { }

        public string Name { get { return Get("Name"); } }
        public string EntryID { get { return Get("EntryID"); } }
        public string StoreID { get { return Application.Document.DocumentElement.GetAttribute("StoreID"); } }

        public OlItemType DefaultItemType
        {
            // Any value but olContactItem, a missing one included, reads as olMailItem, whereas
            // Outlook reports the folder's actual item type.
            get { return Get("DefaultItemType") == "olContactItem" ? OlItemType.olContactItem : OlItemType.olMailItem; }
        }

        public Folders Folders { get { return new Folders(Children("Folder", e => new MAPIFolder(Application, e))); } }

        public Items Items { get { return new Items(this); } }
    }

    public class Folders : IEnumerable
    {
        readonly IEnumerable folders;

        internal Folders(IEnumerable folders)
        {
            this.folders = folders;
        }

        public IEnumerator GetEnumerator()
        {
            return folders.GetEnumerator();
        }
    }

    public class Items : IEnumerable
    {
        readonly MAPIFolder folder;

        internal Items(MAPIFolder folder)
        {
            this.folder = folder;
        }

        public IEnumerator GetEnumerator()
        {
            return folder.Children("Item", e => new ContactItem(folder.Application, e)).GetEnumerator();
        }

        /// <summary>A new item that joins the folder when it is saved.</summary>
        public object Add(object type)
        {
            // The type argument is ignored and a ContactItem is always made, unlike Outlook, which
            // creates an item of the given type.
            ContactItem item = new ContactItem(folder.Application, folder.Application.Document.CreateElement("Item"));
            item.Set("EntryID", Guid.NewGuid().ToString("N"));
            item.folder = folder.Element;
            return item;
        }
    }

    public class ContactItem : StoreObject
    {
        internal XmlElement folder;

        internal ContactItem(Application application, XmlElement element) : base(application, element) { }

        /// <summary>The store's MessageClass attribute; items without one are contacts.</summary>
        public string MessageClass { get { return Get("MessageClass") ?? "IPM.Contact"; } }
        public string EntryID { get { return Get("EntryID"); } }
        public string FullName { get { return Get("FullName"); } }
        public string FirstName { get { return Get("FirstName"); } set { Set("FirstName", value); } }
        public string LastName { get { return Get("LastName"); } set { Set("LastName", value); } }
        public string MobileTelephoneNumber { get { return Get("MobileTelephoneNumber"); } set { Set("MobileTelephoneNumber", value); } }
        public string Email1Address { get { return Get("Email1Address"); } set { Set("Email1Address", value); } }

        public void Save()
        {
            if (Element.ParentNode == null)
            {
                folder.AppendChild(Element);
            }
            Application.Save();
        }

        public void Delete()
        {
            // Removes the element from the store file outright, whereas Outlook moves a deleted
            // contact to Deleted Items.
            Element.ParentNode.RemoveChild(Element);
            Application.Save();
        }
    }
}
