/*
 * Shows a contact's first and last names, editable only when isNew is true; on close a new contact
 * takes the typed names and is committed with Update, while an existing one is not written.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.WindowsMobile.PocketOutlook;

namespace ManagedPOOM
{
    public partial class ContactDetails : Form
    {
        private Contact contact;
        private bool isNew;

        public ContactDetails(Contact contact, bool isNew)
        {
            InitializeComponent();
            this.contact = contact;
            this.isNew = isNew;
            txtFirstName.Text = contact.FirstName;
            txtLastName.Text = contact.LastName;
            txtFirstName.ReadOnly = txtLastName.ReadOnly = !isNew;
        }

        private void ContactDetails_Closing(object sender, CancelEventArgs e)
        {
            // Returning early means opening details for an existing contact never rewrites the
            // store.
            if (!isNew) return;
            contact.FirstName = txtFirstName.Text;
            contact.LastName = txtLastName.Text;
            contact.Update();
        }
    }
}
