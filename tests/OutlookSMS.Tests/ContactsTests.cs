/*
 * Drives the contacts form from the ribbon to check how entries move between the remote address
 * book and the Outlook folders. Each test seeds the remote book through the contact service, then
 * opens the form. The control properties look the lists up on that open form. Names turns each row
 * into "first last". ContextMenu selects one row or none, clicks a menu item and answers the
 * dialog it raises with the given button.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OutlookSMS.Tests
{
    public class ContactsTests : AddInTest
    {
        /// <summary>
        /// The form opened by OpenContacts or by a test itself; the Outlook, Remote and Folder
        /// properties read from it, so a test must set it before using them.
        /// </summary>
        Form contacts;

        /// <summary>Opens the contacts form from the ribbon, after adding the entries to the remote book.</summary>
        void OpenContacts(params string[] remoteFirstNames)
        {
            // A saved login must exist before the ribbon button can reach the form.
            SaveLogin(true);
            // Add reports through ref parameters that these tests never read; C# requires ref
            // arguments to be assigned before the call, hence the empty strings.
            string resultText = "", code = "";
            foreach (string firstName in remoteFirstNames)
            {
                // Every seeded entry has surname Park and the same number, so it shows as "Zoe
                // Park" and differs from the others only by first name.
                new CommonFiles.ukContact.Contact().Add(User, Password, firstName, "Park", "447700900009", "", null, ref resultText, ref code);
            }
            Click(LoadAddIn(), "Contacts");
            contacts = Open("jalnelia - Manage Contacts");
        }

        /// <summary>
        /// Each getter calls Find again on every use, so a test sees the list after the form
        /// rebuilds it, for example when the folder changes.
        /// </summary>
        ListView Outlook { get { return Find<ListView>(contacts, "lstOutlook"); } }
        ListView Remote { get { return Find<ListView>(contacts, "lstAddress"); } }
        ComboBox Folder { get { return Find<ComboBox>(contacts, "cboOutlook"); } }

        static string[] Names(ListView list)
        {
            // SubItems[0] is the item's own text, so SubItems[1] is the second column, and the row
            // "Ann" / "Lee" becomes "Ann Lee".
            return list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
        }

        static string ContextMenu(ListView list, int selected, string item, string button = "OK")
        {
            // Clearing first means the action gets only the chosen row. With -1 it gets none.
            list.SelectedItems.Clear();
            if (selected >= 0)
            {
                list.Items[selected].Selected = true;
            }
            // Single throws if the menu has no item with that text or more than one. Answer
            // returns the dialog text, or null when no dialog appears, as the empty-selection test
            // expects.
            return Answer(button, () => list.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick());
        }

        [Fact]
        public void ListsTheRemoteBookAndEachOutlookContactFolderWithItsMobileEntries()
        {
            OpenContacts("Zoe");
            Assert.Equal(new[] { "Zoe Park" }, Names(Remote));
            Assert.Equal("1", Remote.Items[0].SubItems[4].Text);

            // The global address list comes first, so index 0 is the default and index 2 is the
            // Contacts folder.
            Assert.Equal(new[] { "Global Address List", "Suppliers", "Contacts" }, Folder.Items.Cast<string>());
            Assert.Equal(new[] { "Ann Lee" }, Names(Outlook));
            Folder.SelectedIndex = 2;
            Assert.Equal(new[] { "Cat Hale" }, Names(Outlook));
        }

        [Fact]
        public void ARememberedPasswordThatDoesNotDecryptStillGivesAWorkingForm()
        {
            SaveLogin(true);
            AddInSettings["password"] = "plain";
            Form window = LoadAddIn();
            Answer("OK", () => Click(window, "Contacts"));
            contacts = Open("jalnelia - Manage Contacts");
            Assert.Equal(new[] { "Ann Lee" }, Names(Outlook));
        }

        [Fact]
        public void AddToContactsUploadsTheSelectedEntriesOnceAndSkipsDuplicates()
        {
            OpenContacts();
            ContextMenu(Outlook, 0, "Add to Contacts");
            Assert.Equal(new[] { "Ann Lee" }, Names(Remote));
            // The third column holds the number copied from the Outlook entry.
            Assert.Equal("447700900001", Remote.Items[0].SubItems[2].Text);

            // Adding the same entry a second time must leave a single row.
            ContextMenu(Outlook, 0, "Add to Contacts");
            Assert.Equal(new[] { "Ann Lee" }, Names(Remote));
        }

        [Fact]
        public void AddToOutlookSavesTheSelectedEntriesInTheChosenFolderButNotTheGlobalAddressList()
        {
            OpenContacts("Zoe");
            // With the default folder still the global address list, the add is refused with this
            // message.
            Assert.Equal("Cannot add contacts to the global address list", ContextMenu(Remote, 0, "Add to Outlook"));

            Folder.SelectedIndex = 1;
            ContextMenu(Remote, 0, "Add to Outlook");
            Assert.Equal(new[] { "Dan Moss", "Zoe Park" }, Names(Outlook));
            // The added entry must also be written to the Outlook store file, not only shown in
            // the list.
            Assert.Contains("FirstName=\"Zoe\"", File.ReadAllText(StorePath));
        }

        [Fact]
        public void DeleteRemovesTheSelectedOutlookEntriesAfterAYesButNotFromTheGlobalAddressList()
        {
            OpenContacts();
            // The refusal comes before any confirmation, so the list stays as it was.
            Assert.Equal("Cannot delete contacts from the global address list", ContextMenu(Outlook, 0, "Delete", "Yes"));
            Assert.Equal(new[] { "Ann Lee" }, Names(Outlook));

            Folder.SelectedIndex = 2;
            // Answering No keeps the entry. Answering Yes removes it from both the list and the
            // store file.
            ContextMenu(Outlook, 0, "Delete", "No");
            Assert.Equal(new[] { "Cat Hale" }, Names(Outlook));
            ContextMenu(Outlook, 0, "Delete", "Yes");
            Assert.Empty(Outlook.Items);
            Assert.DoesNotContain("Cat", File.ReadAllText(StorePath));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRemoteEntriesAfterAYes()
        {
            OpenContacts("Zoe", "Yan");
            // The remote list is expected in name order, so row 0 is Yan even though Zoe was added
            // first.
            ContextMenu(Remote, 0, "Delete", "No");
            Assert.Equal(new[] { "Yan Park", "Zoe Park" }, Names(Remote));
            ContextMenu(Remote, 0, "Delete", "Yes");
            Assert.Equal(new[] { "Zoe Park" }, Names(Remote));
        }

        [Fact]
        public void AnEmptySelectionAsksForOneAndExitCloses()
        {
            OpenContacts();
            Label error = Find<Label>(contacts, "lblError");
            // With nothing selected no dialog appears, and the prompt goes to lblError instead.
            Assert.Null(ContextMenu(Remote, -1, "Add to Outlook"));
            Assert.Equal("Please select contact(s) to add", error.Text);
            Assert.Null(ContextMenu(Outlook, -1, "Delete"));
            Assert.Equal("Please select contact(s) to delete", error.Text);

            Menu(contacts, "File > Exit");
            Assert.Null(Open("jalnelia - Manage Contacts"));
        }
    }
}
