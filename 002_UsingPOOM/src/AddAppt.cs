/*
 * Prefills an appointment subject from the contact's names and, when the form closes, copies the
 * subject and picked start time into the given PocketOutlook appointment and commits it with Save;
 * the controls are laid out in this class's own InitializeComponent.
 */
using System.Windows.Forms;

namespace UsingPOOM
{
	public class AddAppt : System.Windows.Forms.Form
	{
		#region Add By Designer
		#region Variables List
		private PocketOutlook.AppointmentItem appointment;
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.DateTimePicker dtpStart;
		#endregion
		#region Methods List
		#region Constructor

		public AddAppt(PocketOutlook.ContactItem contact, PocketOutlook.AppointmentItem appointment)
		{
			InitializeComponent();
			this.appointment = appointment;
			txtSubject.Text = "Meeting with " + contact.FirstName + " " + contact.LastName;
		}

		#endregion
		#region Event Handler

		/// <summary>
		/// No e.Cancel is set here, so the form closes after the save.
		/// </summary>
		private void AddAppt_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			appointment.Subject = txtSubject.Text;
			appointment.Start = dtpStart.Value;
			appointment.Save();
		}

		#endregion
		#region Windows Form Designer

		private void InitializeComponent()
		{
			this.lblSubject = new System.Windows.Forms.Label();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.lblStart = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			this.lblSubject.Location = new System.Drawing.Point(3, 3);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(60, 20);
			this.lblSubject.Text = "Subject";
			this.txtSubject.Location = new System.Drawing.Point(69, 3);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(168, 21);
			this.txtSubject.TabIndex = 0;
			this.lblStart.Location = new System.Drawing.Point(3, 37);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(60, 20);
			this.lblStart.Text = "Start";
			this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStart.Location = new System.Drawing.Point(69, 37);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(168, 22);
			this.dtpStart.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblSubject);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.lblStart);
			this.Controls.Add(this.dtpStart);
			this.MinimizeBox = false;
			this.Name = "AddAppt";
			this.Text = "Add Appointment";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AddAppt_Closing);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		#endregion
	}
}
