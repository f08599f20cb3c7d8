/*
 * Shows the device's Pocket Outlook contacts in a list box and lets the user view, add or delete a
 * contact or make an appointment for one. Form1_Load creates and logs on the Pocket Outlook object
 * that ShowContacts and every handler use, so the buttons depend on Load having run first, and
 * Form1_Closing logs it off. The details, delete and appointment handlers map the selected list
 * row to the collection's one-based Item index. After an add or a delete, ShowContacts rebuilds
 * the list so the rows match the collection again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace UsingPOOM
{
	public class Form1 : System.Windows.Forms.Form
	{
		#region Add By Designer
		#region Variables List
		/// <summary>
		/// Created and logged on in Form1_Load and null until then; shared by ShowContacts and
		/// every click handler.
		/// </summary>
		private PocketOutlook.ApplicationClass outlookApp;
		private MainMenu mainMenu1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button btnDetails;
		private System.Windows.Forms.Button btnNewContact;
		private System.Windows.Forms.Button btnDelContact;
		private System.Windows.Forms.Button btnNewAppt;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Methods List
		#region Constructor

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion
		#region Event Handler

		private void btnDetails_Click(object sender, System.EventArgs e)
		{
			PocketOutlook.Folder contactsFolder = outlookApp.GetDefaultFolder(
				PocketOutlook.OlDefaultFolders.olFolderContacts);
					
			PocketOutlook.Items contactItems = contactsFolder.Items;

			// With no contacts listed there is nothing to show, so the handler returns.
			if(listBox1.Items.Count == 0) return;

			// If something is not selected in the contact list, 
			//  then make the first entry selected.
			if(listBox1.SelectedIndex == -1) listBox1.SelectedIndex = 0;

			// List rows start at 0 and Item starts at 1, so selected row 0 reads Item(1) and row 2
			// reads Item(3).
			ContactDetails dlg = new ContactDetails( (PocketOutlook.ContactItem) 
				contactItems.Item(listBox1.SelectedIndex+1), false);
			dlg.ShowDialog();
		}

		private void btnNewContact_Click(object sender, System.EventArgs e)
		{
			PocketOutlook.Folder contactsFolder = outlookApp.GetDefaultFolder(
				PocketOutlook.OlDefaultFolders.olFolderContacts);
					
			PocketOutlook.Items contactItems = contactsFolder.Items;
			// Add creates a new contact in the contacts folder, which is passed to the dialog with
			// true, while btnDetails_Click passes false for an existing one.
			PocketOutlook.ContactItem newContactItem = (PocketOutlook.ContactItem)contactItems.Add();
			ContactDetails dlg = new ContactDetails(newContactItem, true);
			dlg.ShowDialog();
			// ShowDialog blocks until the dialog closes, so the list is rebuilt only afterwards.
			ShowContacts();
		}

		private void btnDelContact_Click(object sender, System.EventArgs e)
		{
			// Delete the selected contact.
			PocketOutlook.Folder contactsFolder = outlookApp.GetDefaultFolder(
				PocketOutlook.OlDefaultFolders.olFolderContacts);
					
			PocketOutlook.Items contactItems = contactsFolder.Items;

			if(listBox1.Items.Count == 0) return;
			if(listBox1.SelectedIndex == -1) listBox1.SelectedIndex = 0;
			PocketOutlook.ContactItem delContact = (PocketOutlook.ContactItem) 
				contactItems.Item(listBox1.SelectedIndex+1);
			// The list is rebuilt right after this so its rows line up with the collection without
			// the deleted entry.
			delContact.Delete();
			
			// Refresh the contact list.
			ShowContacts();
		}

		private void btnNewAppt_Click(object sender, System.EventArgs e)
		{
			PocketOutlook.Folder contactsFolder = outlookApp.GetDefaultFolder(
				PocketOutlook.OlDefaultFolders.olFolderContacts);
					
			PocketOutlook.Items contactItems = contactsFolder.Items;

			PocketOutlook.Folder calFolder = outlookApp.GetDefaultFolder(
				PocketOutlook.OlDefaultFolders.olFolderCalendar);
					
			PocketOutlook.Items calItems = calFolder.Items;

			// Create the appointment item.
			PocketOutlook.AppointmentItem newAppt = (PocketOutlook.AppointmentItem) 
				calItems.Add();

			// With an empty list there is no contact to pass to the appointment dialog.
			if(listBox1.Items.Count == 0) return;

			// If not item is selected in the contact list, make the first item selected.
			if(listBox1.SelectedIndex == -1) listBox1.SelectedIndex = 0;
			
			// Open the AddAppt dlg.
			AddAppt dlg = new AddAppt( (PocketOutlook.ContactItem) contactItems.Item
				(listBox1.SelectedIndex+1), newAppt);
			dlg.ShowDialog();
		}

		#endregion
		#region Private

		static void Main()
		{
			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Logon to all stores.
			outlookApp = new PocketOutlook.ApplicationClass();
			// The session must be logged on before ShowContacts reads the contacts folder below.
			outlookApp.Logon(0);

			ShowContacts();
		}

		/// <summary>
		/// Pairs with the Logon in Form1_Load.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Logoff from all stores.
			outlookApp.Logoff();
		}

		private void ShowContacts()
		{
			// Get the Contacts folder.
			PocketOutlook.Folder contactsFolder = outlookApp.GetDefaultFolder(
				PocketOutlook.OlDefaultFolders.olFolderContacts);
					
			PocketOutlook.Items contactItems = contactsFolder.Items;

			// BeginUpdate and EndUpdate hold off repainting while the list is cleared and
			// refilled.
			listBox1.BeginUpdate();
			listBox1.Items.Clear();

			// Names are added in enumeration order, and the handlers rely on row i matching
			// contactItems.Item(i+1).
			foreach(PocketOutlook.ContactItem contact in contactItems)
			{
				// A contact with only one name part shows with a leading or trailing space.
				string myName = contact.FirstName + " " + contact.LastName;
				listBox1.Items.Add(myName);
			}						
			listBox1.EndUpdate();
		}
		#endregion
		#region Windows Form Designer
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so here only the base class disposal
			// runs.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// The constructor calls this to place the list box and four buttons and to wire the Click,
		/// Load and Closing handlers.
		/// </summary>
		private void InitializeComponent()
		{	
			this.mainMenu1 = new MainMenu();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.btnDetails = new System.Windows.Forms.Button();
			this.btnNewContact = new System.Windows.Forms.Button();
			this.btnDelContact = new System.Windows.Forms.Button();
			this.btnNewAppt = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(3, 3);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(234, 100);
			this.listBox1.TabIndex = 0;
			// 
			// btnDetails
			// 
			this.btnDetails.Location = new System.Drawing.Point(43, 121);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(155, 20);
			this.btnDetails.TabIndex = 1;
			this.btnDetails.Text = "Get Contact Details";
			this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btnNewContact
			// 
			this.btnNewContact.Location = new System.Drawing.Point(43, 159);
			this.btnNewContact.Name = "btnNewContact";
			this.btnNewContact.Size = new System.Drawing.Size(155, 20);
			this.btnNewContact.TabIndex = 2;
			this.btnNewContact.Text = "Insert New Contact";
			this.btnNewContact.Click += new System.EventHandler(this.btnNewContact_Click);
			// 
			// btnDelContact
			// 
			this.btnDelContact.Location = new System.Drawing.Point(43, 185);
			this.btnDelContact.Name = "btnDelContact";
			this.btnDelContact.Size = new System.Drawing.Size(155, 20);
			this.btnDelContact.TabIndex = 3;
			this.btnDelContact.Text = "Delete Contact";
			this.btnDelContact.Click += new System.EventHandler(this.btnDelContact_Click);
			// 
			// btnNewAppt
			// 
			this.btnNewAppt.Location = new System.Drawing.Point(43, 224);
			this.btnNewAppt.Name = "btnNewAppt";
			this.btnNewAppt.Size = new System.Drawing.Size(155, 20);
			this.btnNewAppt.TabIndex = 4;
			this.btnNewAppt.Text = "Make Appointment";
			this.btnNewAppt.Click += new System.EventHandler(this.btnNewAppt_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.btnNewAppt);
			this.Controls.Add(this.btnDelContact);
			this.Controls.Add(this.btnNewContact);
			this.Controls.Add(this.btnDetails);
			this.Controls.Add(this.listBox1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Using POOM";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
		#endregion
		#endregion
	}
}
