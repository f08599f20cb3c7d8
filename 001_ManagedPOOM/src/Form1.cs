/*
 * Lists the contacts of a Pocket Outlook session in a list box and lets the user view, add or
 * delete a contact, or book an appointment for one. The session is opened on Load and disposed on
 * Closing, and every handler uses it in between. Rows are added in the folder's item order, so a
 * list index is used directly as an index into the contact items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.WindowsMobile.PocketOutlook;

namespace ManagedPOOM
{
    public partial class Form1 : Form
    {
        private OutlookSession oSession;
        
        public Form1()
        {
            InitializeComponent();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {            
            ContactFolder cFolder = oSession.Contacts;
            if (listBox1.Items.Count == 0) return;
            // With a non-empty list but no selection, the first contact is used, so an index of -1
            // becomes 0.
            if (listBox1.SelectedIndex == -1) listBox1.SelectedIndex = 0;
            ContactDetails cDetails = new ContactDetails(cFolder.Items[listBox1.SelectedIndex], false);
            cDetails.ShowDialog();
        }

        private void btnNewContact_Click(object sender, EventArgs e)
        {
            ContactFolder cFolder = oSession.Contacts;
            // The item from AddNew is passed with true, while an existing contact is passed with
            // false.
            ContactDetails cDetails = new ContactDetails(cFolder.Items.AddNew(), true);
            cDetails.ShowDialog();
            // Rebuilds the list so its indexes match the folder again after the dialog closes.
            ShowContacts();
        }

        private void btnDelContact_Click(object sender, EventArgs e)
        {
            ContactFolder cFolder = oSession.Contacts;
            if (listBox1.Items.Count == 0) return;
            if (listBox1.SelectedIndex == -1) listBox1.SelectedIndex = 0;
            cFolder.Items[listBox1.SelectedIndex].Delete();
            // Without this refresh, every row below the deleted one would map to the contact after
            // it.
            ShowContacts();
        }

        private void btnNewAppt_Click(object sender, EventArgs e)
        {
            ContactFolder cFolder = oSession.Contacts;
            AppointmentFolder aFolder = oSession.Appointments;
            if (listBox1.Items.Count == 0) return;
            if (listBox1.SelectedIndex == -1) listBox1.SelectedIndex = 0;
            AddAppt addAppt = new AddAppt(cFolder.Items[listBox1.SelectedIndex], aFolder.Items.AddNew());
            addAppt.ShowDialog();                        
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            oSession = new OutlookSession();
            ShowContacts();
        }

        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            oSession.Dispose();
        }

        private void ShowContacts()
        {
            ContactFolder cFolder = oSession.Contacts;
            
            listBox1.BeginUpdate();
            // Clearing first keeps rows from piling up across refreshes.
            listBox1.Items.Clear();
            foreach (Contact cTemp in cFolder.Items)
            {
                string singleContact = cTemp.FirstName + " " + cTemp.LastName;
                listBox1.Items.Add(singleContact);
            }
            listBox1.EndUpdate();
        }
    }
}
