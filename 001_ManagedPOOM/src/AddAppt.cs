/*
 * Prefills a subject from the contact's names, then on close copies the subject and picked start
 * time into the passed appointment and commits it with Update.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.WindowsMobile.PocketOutlook;

namespace ManagedPOOM
{
    public partial class AddAppt : Form
    {
        private Appointment appointment;

        public AddAppt(Contact contact, Appointment appointment)
        {
            InitializeComponent();
            this.appointment = appointment;
            // With FirstName Ann and LastName Lee this gives "Meeting with Ann Lee".
            txtSubject.Text = "Meeting with " + contact.FirstName + " " + contact.LastName;
        }

        private void AddAppt_Closing(object sender, CancelEventArgs e)
        {
            appointment.Subject = txtSubject.Text;
            appointment.Start = dtpStart.Value;
            appointment.Update();
        }
    }
}
