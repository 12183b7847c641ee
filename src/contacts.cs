/*
 * Moves contacts between Outlook and a remote contact list on a server, and deletes contacts from
 * either side. On Load the form logs on to MAPI. It then fills the lower list (lstAddress) from
 * the server's XML and fills the combo box with Outlook contact folders. The combo index decides
 * what showFolders puts in the upper list (lstOutlook): index 0 is the global address list, and
 * index i is the folder at folderList[i-1]. Every row has four visible columns plus a fifth
 * subitem holding an ID that the delete paths read. Most failures are logged through
 * ApplicationLogger rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Office;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Xml;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Threading;
using System.Reflection;
using CommonFiles.ukSMS;
using CommonFiles;
using System.Linq;

namespace OutlookSMS
{
    public partial class contacts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set in contacts_Load and used by showContacts, showFolders and deleteItemsFromOutlook,
        /// so none of these can run before Load.
        /// </summary>
        Outlook.NameSpace ns;
        #region declaration
        /// <summary>
        /// Created when the form is built, before the constructor body runs, and handed to main in
        /// contacts_Load.
        /// </summary>
        Outlook.Application app = new Outlook.Application();
        /// <summary>
        /// Replaced by a fresh instance in contacts_Load, so the instance made here is only used if
        /// Load never runs.
        /// </summary>
        public main m = new main();                                         // Instantiate the main addin class
        /// <summary>
        /// Holds the last XML returned by the remote List call; loadAddressBook overwrites it on
        /// every reload.
        /// </summary>
        string xml = "";
        /// <summary>
        /// Read once from the application settings when the form is created, so a later change to
        /// the settings does not reach an open form.
        /// </summary>
        String username = Properties.Settings.Default["username"].ToString();
        String encryptedPassword = Properties.Settings.Default["password"].ToString();
        /// <summary>
        /// Stays empty if decryption in the constructor fails, and every server call then sends the
        /// empty string.
        /// </summary>
        String password = "";
        /// <summary>
        /// Passed by ref to the remote List call; this form reads only the XML return value, not
        /// this array.
        /// </summary>
        string[][] contactList = new string[100][];
        /// <summary>
        /// Filled by ref on each List, Add and Delete call; each call overwrites what the previous
        /// one left here.
        /// </summary>
        string resultText = "";
        string code = "";
        /// <summary>
        /// Kept parallel to cboOutlook: folderList[i] is the folder shown at combo index i+1,
        /// because combo index 0 is the global address list. showContacts clears and refills both
        /// together so this offset holds.
        /// </summary>
        IList folderList = new ArrayList();
        #endregion
        /// <summary>
        /// The designer controls must exist before anything else touches them, so
        /// InitializeComponent comes first.
        /// </summary>
        public contacts()
        {
            InitializeComponent();
            try
            {

                // A failure here is only logged, so the form still opens with an empty password.
                password = CommonFiles.encryption.DecryptString(encryptedPassword, "ENCRYPTION_KEY_PLACEHOLDER");
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// The order matters: main must hold the Application before its applicationObject is asked
        /// for the MAPI namespace. ns must be logged on before either list is filled.
        /// </summary>
        private void contacts_Load(object sender, EventArgs e)
        {
            try
            {
                lblError.Text = "";                 // Make sure error is blank
                                                // Instantiate the main addin class
                m = new main();
                m.setAppObject(app);    // Set that instance of main to work with this applications instance
                ns = m.applicationObject.GetNamespace("MAPI");  // Get the mapi - enables the ability to get at and modify Outlook user profile folders ie Contacts etc
                // Missing.Value leaves the profile and password unspecified; false suppresses the
                // logon dialog and true asks for a new session.
                ns.Logon(Missing.Value, Missing.Value, false, true);

                // The remote list is loaded first. showContacts then builds the folder combo and
                // fills the Outlook list.
                loadAddressBook();
                showContacts();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Rebuilds lstAddress from scratch on each call, so it is safe to call after every add or
        /// delete.
        /// </summary>
        protected void loadAddressBook()
        {
            try
            {                                       // pull the  users contact list from the remote server and put it in the listview on this form
                lstAddress.Items.Clear();

                CommonFiles.ukContact.Contact c = new CommonFiles.ukContact.Contact();
                // Only the returned XML string is parsed below; any other data the call returns by
                // ref is not used here.
                xml = c.List(username, password, ref contactList, ref resultText, ref code);

                #region add to listview
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(xml);
                // Each Record element becomes one row. If a Record lacks one of the five child
                // elements, the indexer returns null. The NullReferenceException that follows is
                // caught below, leaving the rows added so far in place.
                foreach (XmlNode xNode in xdoc.DocumentElement.SelectNodes("//Record"))
                {

                    string fName = xNode["FirstName"].InnerText;
                    string lName = xNode["LastName"].InnerText;
                    string pNumber = xNode["PhoneNumber"].InnerText;
                    string emailAdd = xNode["EmailAddress"].InnerText;
                    // PersonNumber becomes the fifth, hidden subitem. deleteItemsFrom2sms reads it
                    // back from SubItems[4].
                    string ID = xNode["PersonNumber"].InnerText;

                    ListViewItem lvItem = new ListViewItem(fName);    // Create a ListView Item  
                    lvItem.SubItems.Add(lName);             // Add ist column i.e. add the rest of the details
                    lvItem.SubItems.Add(pNumber);           // Add 2nd column
                    lvItem.SubItems.Add(emailAdd);        // Add 3rd column
                    lvItem.SubItems.Add(ID);

                    lstAddress.Items.Add(lvItem);
                }
                lstAddress.View = View.Details;
                #endregion
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Fires both on a user choice and when showContacts assigns SelectedIndex. Either way the
        /// upper list is rebuilt for the current index.
        /// </summary>
        private void cboOutlook_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.getOutlookAddressBook();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Rebuilds the combo and folderList while trying to keep the current selection. It does
        /// this by remembering the selected folder object before clearing and finding it again
        /// afterwards by EntryID and StoreID.
        /// </summary>
        protected void showContacts()
        {
            try
            {
                // The folder must be captured before Clear, because afterwards both the index and
                // folderList are gone.
                Outlook.MAPIFolder selectedFolder = this.cboOutlook.SelectedIndex > 0
                ? (Outlook.MAPIFolder)this.folderList[this.cboOutlook.SelectedIndex - 1] : null;
                this.folderList.Clear();
                this.cboOutlook.Items.Clear();
                this.cboOutlook.Refresh();

                // The global address list is added before any folder, which puts it at index 0 and
                // fixes the offset of one between combo and folderList.
                this.cboOutlook.Items.Add(this.ns.GetGlobalAddressList().Name.Trim());

                this.loadFolders(ns.DefaultStore.GetRootFolder().Folders, 0);
                bool folderFound = false;
                int cntr = 0;
                // cntr ends one past the matching folderList index, because the for step runs once
                // more before the loop sees folderFound. For example, a match at folderList[2]
                // leaves cntr at 3, the combo position of that folder.
                if (selectedFolder != null)
                    for (cntr = 0; cntr < this.folderList.Count && !folderFound; cntr++)
                        folderFound = ((Outlook.MAPIFolder)this.folderList[cntr]).EntryID == selectedFolder.EntryID
                        && ((Outlook.MAPIFolder)this.folderList[cntr]).StoreID == selectedFolder.StoreID;

                // With no match this selects index 0, the global address list, since the combo
                // always holds at least that entry. After the Clear above, the assignment raises
                // SelectedIndexChanged, whose handler also rebuilds the upper list.
                this.cboOutlook.SelectedIndex = folderFound ? cntr : Math.Min(0, this.cboOutlook.Items.Count - 1);
                this.getOutlookAddressBook();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Walks the folder tree depth-first and adds each contact folder to the combo and
        /// folderList in the same order. It recurses into every folder's subfolders whatever their
        /// item type, so contact folders nested under mail folders are found too.
        /// </summary>
        private void loadFolders(Outlook.Folders folders, int level)
        {
            try
            {
                foreach (Outlook.MAPIFolder folder in folders)
                {
                    if (folder.DefaultItemType == Outlook.OlItemType.olContactItem)
                    {
                        string indentedFolderName = new string(' ', 4 * Math.Max(0, level - 1)) + folder.Name.ToString();
                        // Trim removes the leading spaces built on the line above, so every folder
                        // name is added without indentation.
                        this.cboOutlook.Items.Add(indentedFolderName.Trim());
                        this.folderList.Add(folder);
                    }
                    this.loadFolders(folder.Folders, level + 1);
                }
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Shows a wait cursor while showFolders rebuilds lstOutlook. The cursor is also reset in
        /// the catch so it never stays busy after a failure.
        /// </summary>
        private void getOutlookAddressBook()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lstOutlook.Items.Clear();
                lstOutlook.Refresh();
                showFolders();
                lstOutlook.Refresh();
                this.Cursor = Cursors.Default;
            }

            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Fills lstOutlook from the source chosen in the combo. A SelectedIndex of -1 matches
        /// neither branch, and the list is then left empty.
        /// </summary>
        public void showFolders()
        {
            try
            {
                if (this.cboOutlook.SelectedIndex == 0) // The global address list is always the first element
                {
                    #region global address book
                    Outlook.ExchangeUser user = null;

                    // Entries that are not Exchange users get null from GetExchangeUser and are
                    // skipped.
                    foreach (Outlook.AddressEntry entry in this.ns.GetGlobalAddressList().AddressEntries)
                    {
                        user = entry.GetExchangeUser();


                        // Only entries with a non-empty mobile number are listed, since the number
                        // column is what the rest of the form works with.
                        if (user != null && !string.IsNullOrEmpty(user.MobileTelephoneNumber)) // Must have a mobile number
                        {
                            // Falls back from FirstName to the display Name, then to empty, so the
                            // first column is never null.
                            string userFirstName = user.FirstName == null ? user.Name == null ? string.Empty : user.Name : user.FirstName;
                            string userLastName = user.LastName == null ? string.Empty : user.LastName;
                            string userMobile = user.MobileTelephoneNumber == null ? string.Empty : user.MobileTelephoneNumber;

                            string userEmailAdd = user.PrimarySmtpAddress == null ? string.Empty : user.PrimarySmtpAddress;
                            ListViewItem lvItem = new ListViewItem(userFirstName);
                            lvItem.SubItems.Add(userLastName);
                            lvItem.SubItems.Add(userMobile);
                            lvItem.SubItems.Add(userEmailAdd);
                            // The Exchange ID fills the hidden fifth column. Deletion refuses the
                            // global address list anyway, so this ID is never passed to
                            // GetItemFromID.
                            lvItem.SubItems.Add(user.ID);
                            lstOutlook.Items.Add(lvItem);
                        }
                        lstOutlook.View = View.Details;

                    }
                    #endregion
                }
                else if (this.cboOutlook.SelectedIndex > 0)
                {
                    // The offset of one maps combo index i to folderList[i-1], as laid out when
                    // showContacts filled both.
                    Outlook.MAPIFolder selectedFolder = (Outlook.MAPIFolder)this.folderList[this.cboOutlook.SelectedIndex - 1];
                    Outlook.ContactItem user = null;
                    foreach (Object item in selectedFolder.Items)
                    {
                        // MessageClass is read through late binding because a folder's Items can
                        // hold objects other than ContactItem. Casting every item directly could
                        // fail.
                        string itemType = item.GetType().InvokeMember("MessageClass",
                        System.Reflection.BindingFlags.GetProperty, null, item, null).ToString();
                        // The comparison is exact, so items whose message class only starts with
                        // "IPM.Contact" are skipped.
                        if (itemType == "IPM.Contact") //Currently Outlook can only handle contact items
                        {
                            user = (Outlook.ContactItem)item;

                            if (!string.IsNullOrEmpty(user.MobileTelephoneNumber)) //Must have a mobile number
                            {

                                string userFirstName = user.FirstName == null
                                    ? user.FullName == null ? string.Empty : user.FullName
                                : user.FirstName;
                                string userLastName = user.LastName == null ? string.Empty : user.LastName;
                                string userMobile = user.MobileTelephoneNumber == null
                                    ? string.Empty : user.MobileTelephoneNumber;
                                string userEmailAdd = user.Email1Address == null ? string.Empty : user.Email1Address;
                                ListViewItem lvItem = new ListViewItem(userFirstName);
                                lvItem.SubItems.Add(userLastName);
                                lvItem.SubItems.Add(userMobile);
                                lvItem.SubItems.Add(userEmailAdd);
                                // EntryID goes in the hidden fifth column. deleteItemsFromOutlook
                                // passes it to GetItemFromID together with the folder's StoreID.
                                lvItem.SubItems.Add(user.EntryID);
                                lstOutlook.Items.Add(lvItem);
                            }
                            lstOutlook.View = View.Details;
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m.showAbout();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Also wired to the Add to Contacts entry of lstOutlook's context menu. It copies the
        /// selected Outlook rows up to the remote list.
        /// </summary>
        private void btnAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the user is told why nothing happened and focus returns
                // to the source list.
                if (lstOutlook.SelectedItems.Count <= 0)
                {
                    lblError.Text = "Please select contact(s) to add";
                    lstOutlook.Focus();
                    return;
                }
                if (lstOutlook.Items.Count > 0)
                {
                    this.addItemsToList(lstOutlook.SelectedItems, true);
                }

                lblError.Text = "";
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// Also wired to the Add to Outlook entry of lstAddress's context menu. It copies selected
        /// remote rows into the Outlook folder picked in the combo.
        /// </summary>
        private void btnOutlook_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstAddress.SelectedItems.Count <= 0)
                {
                    lblError.Text = "Please select contact(s) to add";
                    lstAddress.Focus();
                    return;
                }
                if (lstAddress.Items.Count > 0)
                {
                    this.addItemsToList(lstAddress.SelectedItems, false);
                }

                lblError.Text = "";
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        /// <summary>
        /// The non-timeout WebException passed on by the ArrayList overload ends up in this catch
        /// and is logged here.
        /// </summary>
        private void addItemsToList(ListView.SelectedListViewItemCollection selectedItems, bool Upload)
        {
            try
            {
                // Copies the selected items into a fixed list before the overload below runs.
                ArrayList target = new ArrayList(selectedItems);
                this.addItemsToList(target, Upload);


            }
            catch (Exception ex)
            {

                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }

        }


        /// <summary>
        /// Upload true sends each row to the server; false saves it into the selected Outlook
        /// folder. A row is skipped when its four visible columns match any row already in the
        /// target list. Both lists are reloaded at the end.
        /// </summary>
        private void addItemsToList(ArrayList selectedItems, bool Upload)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //define source and target listview variables
                bool found = false;
                ListView lstviewTarget = null;

                #region determine source and target listviews

                // Upload true means the source is lstOutlook and the target is lstAddress; false
                // reverses this.
                if (Upload)
                {
                    lstviewTarget = lstAddress;
                }
                else
                {
                    lstviewTarget = lstOutlook;
                }
                #endregion
                // Assume no dups

                ListView matchedItems = new ListView();
                ListViewItem matchedItem = null;

                // Instantiate a view of source lstview items
                foreach (ListViewItem item in selectedItems)
                {
                    matchedItem = matchedItems.Items.Add(item.Text);  //add source item to matched items (to be uploaded)
                    for (int i = 1; i < item.SubItems.Count; i++)
                    {
                        matchedItem.SubItems.Add(item.SubItems[i].Text);

                    }
                    //check list view item against target listview item. true if duplicate exists
                    found = false;
                    // A linear scan per selected row, so with s selected rows and t target rows up
                    // to s times t comparisons are made. The scan stops at the first match.
                    for (int x = 0; !found && x < lstviewTarget.Items.Count; x++)
                    {
                        if (this.compareItems(item, lstviewTarget.Items[x]))
                        {
                            found = true;
                            matchedItem.SubItems[4].Text = "Duplicate";
                        }

                    }
                    if (!found)
                    {
                        // not found so add it
                        if (Upload)
                        {
                            CommonFiles.ukContact.Contact c = new CommonFiles.ukContact.Contact();
                            string fName = item.Text;
                            string lName = item.SubItems[1].Text;
                            string pNumber = item.SubItems[2].Text;
                            string eAdd = item.SubItems[3].Text;

                            // A server failure here is reported for this one row, and the loop
                            // goes on with the next row.
                            try
                            {
                                c.Add(username, password, fName, lName, pNumber, eAdd, null, ref resultText, ref code);
                            }
                            catch
                            {
                                MessageBox.Show("Error contacting server.", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // Resolved again for each row. With the global address list selected,
                            // every non-duplicate row triggers its own warning.
                            Outlook.MAPIFolder selectedFolder = this.cboOutlook.SelectedIndex > 0
                            ? (Outlook.MAPIFolder)this.folderList[this.cboOutlook.SelectedIndex - 1] : null;
                            if (selectedFolder == null)
                            {
                                MessageBox.Show("Cannot add contacts to the global address list", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                Outlook.ContactItem addedItem =
                                (Outlook.ContactItem)selectedFolder.Items.Add(Outlook.OlItemType.olContactItem);
                                addedItem.FirstName = item.Text;
                                addedItem.LastName = item.SubItems[1].Text;
                                addedItem.MobileTelephoneNumber = item.SubItems[2].Text;
                                addedItem.Email1Address = item.SubItems[3].Text;
                                // Save commits the new contact to the folder; the lists are
                                // rebuilt from Outlook only after the loop.
                                addedItem.Save();
                            }
                        }
                    }
                }
                // showContacts keeps the same folder selected through its EntryID and StoreID
                // match, so the user stays on the folder they added to.
                this.showContacts();
                this.loadAddressBook();
                lstviewTarget.Refresh();
            }
            catch (WebException ex)
            {
                // Only a timeout gets a message here. A WebException raised inside the catch is
                // not seen by the sibling catch below; it goes to the calling overload, while the
                // finally block still resets the cursor.
                if (ex.Status == WebExceptionStatus.Timeout)
                {
                    MessageBox.Show("The request took too long to complete", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
                MessageBox.Show("System Error", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Returns true only when the first four subitems match exactly, using ordinal,
        /// case-sensitive comparison. The hidden ID column is ignored, so the same person with
        /// different IDs still counts as a duplicate.
        /// </summary>
        private bool compareItems(ListViewItem oItem, ListViewItem rItem)
        {
            try
            {
                if (oItem.SubItems[0].Text == rItem.SubItems[0].Text &&
                        oItem.SubItems[1].Text == rItem.SubItems[1].Text &&
                        oItem.SubItems[2].Text == rItem.SubItems[2].Text &&
                        oItem.SubItems[3].Text == rItem.SubItems[3].Text)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A row with fewer than four subitems throws on the index, is logged, and counts
                // as not matching.
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
            return false;
        }

        /// <summary>
        /// Wired to the Delete entry of lstOutlook's context menu.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstOutlook.SelectedItems.Count <= 0) //If there are no checked items log error.
                {
                    lblError.Text = "Please select contact(s) to delete";
                    lstOutlook.Focus();
                    return;
                }
                if (lstOutlook.SelectedItems.Count > 0)
                {
                    this.deleteItemsFromOutlook(lstOutlook.SelectedItems);
                }
                else { MessageBox.Show("No Items Selected", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information); }

            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }

        }


        /// <summary>
        /// Wired to the Delete entry of lstAddress's context menu.
        /// </summary>
        private void deleteTool2smsContactsPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstAddress.SelectedItems.Count <= 0) //If there are no checked items log error.
                {
                    lblError.Text = "Please select contact(s) to delete";
                    lstAddress.Focus();
                    return;
                }
                if (lstAddress.SelectedItems.Count > 0)
                {
                    this.deleteItemsFrom2sms(lstAddress.SelectedItems);
                }
                else { MessageBox.Show("No Items Selected", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information); }

            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
            return;
        }


        /// <summary>
        /// Asks for confirmation, with No as the default button, then deletes each selected row's
        /// Outlook item. It finds each item by the ID in the fifth subitem and the StoreID of the
        /// folder in the combo.
        /// </summary>
        private void deleteItemsFromOutlook(ListView.SelectedListViewItemCollection selectedItems)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The noun follows the count: 1 gives "1 entry" and 3 gives "3 entries".
                if (MessageBox.Show("Are you sure you want to delete " + selectedItems.Count.ToString()
                    + " entr" + (selectedItems.Count == 1 ? "y" : "ies") + " from your Outlook contacts?"
                   , "jalnelia - Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                   == DialogResult.Yes)
                {
                    Outlook.MAPIFolder selectedFolder = this.cboOutlook.SelectedIndex > 0
                    ? (Outlook.MAPIFolder)this.folderList[this.cboOutlook.SelectedIndex - 1] : null;
                    if (selectedFolder == null)
                    {
                        MessageBox.Show("Cannot delete contacts from the global address list", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        Outlook.ContactItem deletedItem = null;
                        ListViewItem deletedListViewItem = null;

                        for (int i = 0; i < selectedItems.Count; i++)
                        {
                            deletedListViewItem = selectedItems[i];
                            // The EntryID came from the same folder shown in the combo, so that
                            // folder's StoreID locates the item.
                            deletedItem = (Outlook.ContactItem)ns.GetItemFromID(deletedListViewItem.SubItems[4].Text, selectedFolder.StoreID);
                            if (deletedItem != null)
                            {
                                deletedItem.Delete();
                            }
                        }
                    }

                    // Reloads only when the user confirmed. On No the list is left as it was.
                    this.getOutlookAddressBook();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is also reset when the deletion fails.
                this.Cursor = Cursors.Default;
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }



        /// <summary>
        /// Collects each row's PersonNumber from the fifth subitem before asking for confirmation,
        /// then sends one remote Delete call per contact and reloads the remote list.
        /// </summary>
        private void deleteItemsFrom2sms(ListView.SelectedListViewItemCollection selectedItems)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string[] selectedPersonNumbers = new string[selectedItems.Count];
                ListViewItem selectedItem = new ListViewItem();

                for (int i = 0; i < selectedItems.Count; i++)
                {
                    selectedItem = selectedItems[i];
                    // The IDs are copied into an array first, so the delete loop does not depend
                    // on the live selection.
                    selectedPersonNumbers[i] = selectedItem.SubItems[4].Text;
                }

                if ((MessageBox.Show("Are you sure you want to delete " + selectedItems.Count.ToString() + " entr" + (selectedItems.Count == 1 ? "y" : "ies") + " from your remote address book?",
                    "jalnelia -Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) == DialogResult.Yes)
                {
                    #region delete from remote address book

                    CommonFiles.ukContact.Contact c = new CommonFiles.ukContact.Contact();
                    for (int i = 0; i < selectedPersonNumbers.Length; i++)
                    {
                        // Each call carries a one-element array, so n selected contacts mean n
                        // separate server requests.
                        string[] personNumbers = new List<string>() { selectedPersonNumbers[i] }.ToArray();
                        // resultText and code are overwritten by each call, so only the last
                        // contact's result remains in them.
                        c.Delete(username, password, personNumbers, ref resultText, ref code);
                    }
                    #endregion

                    // Reloads only after a confirmed delete.
                    this.loadAddressBook();
                }
            }
            catch (WebException ex)
            {
                if (ex.Status == WebExceptionStatus.Timeout)
                {
                    MessageBox.Show("The request took too long to complete", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A non-timeout WebException leaves this method, passing through the finally
                    // block that resets the cursor.
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Shows the send form held by the main instance created in contacts_Load.
        /// </summary>
        private void newTextMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m.send.Show();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes only this form.
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }

        }


        private void balanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click opens a new balance window.
                balanceForm bs = new balanceForm();
                bs.Show();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }


        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click opens a new report window.
                report r = new report();
                r.Show();
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }

        private void lstAddress_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }
}
