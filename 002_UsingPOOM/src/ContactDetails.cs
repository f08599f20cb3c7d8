/*
 * Displays a PocketOutlook contact's first and last names, editable only when isNew is true; when
 * the form closes, a new contact receives the typed names and is committed with Save, while an
 * existing contact is not written. Controls are built in its own InitializeComponent.
 */
using System.Windows.Forms;

namespace UsingPOOM
{
	public class ContactDetails : System.Windows.Forms.Form
	{
		#region Add By Designer
		#region Variables List
		private PocketOutlook.ContactItem contact;
		private bool isNew;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.TextBox txtFirstName;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.TextBox txtLastName;
		#endregion
		#region Methods List
		#region Constructor

		public ContactDetails(PocketOutlook.ContactItem contact, bool isNew)
		{
			InitializeComponent();
			this.contact = contact;
			this.isNew = isNew;
			txtFirstName.Text = contact.FirstName;
			txtLastName.Text = contact.LastName;
			// The chained assignment gives both boxes the same flag, so isNew false makes both
			// read-only.
			txtFirstName.ReadOnly = txtLastName.ReadOnly = !isNew;
		}

		#endregion
		#region Event Handler

		private void ContactDetails_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!isNew) return;
			contact.FirstName = txtFirstName.Text;
			contact.LastName = txtLastName.Text;
			contact.Save();
		}

		#endregion
		#region Windows Form Designer

		private void InitializeComponent()
		{
			this.lblFirstName = new System.Windows.Forms.Label();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			this.lblLastName = new System.Windows.Forms.Label();
			this.txtLastName = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.lblFirstName.Location = new System.Drawing.Point(3, 3);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Size = new System.Drawing.Size(80, 20);
			this.lblFirstName.Text = "First Name";
			this.txtFirstName.Location = new System.Drawing.Point(89, 3);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(148, 21);
			this.txtFirstName.TabIndex = 0;
			this.lblLastName.Location = new System.Drawing.Point(3, 37);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new System.Drawing.Size(80, 20);
			this.lblLastName.Text = "Last Name";
			this.txtLastName.Location = new System.Drawing.Point(89, 37);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(148, 21);
			this.txtLastName.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblFirstName);
			this.Controls.Add(this.txtFirstName);
			this.Controls.Add(this.lblLastName);
			this.Controls.Add(this.txtLastName);
			this.MinimizeBox = false;
			this.Name = "ContactDetails";
			this.Text = "Contact Details";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ContactDetails_Closing);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		#endregion
	}
}
