namespace ManagedPOOM
{
    partial class AddAppt
    {
        private void InitializeComponent()
        {
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            this.lblSubject.Location = new System.Drawing.Point(3, 14);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(60, 20);
            this.lblSubject.Text = "Subject";
            this.txtSubject.Location = new System.Drawing.Point(69, 14);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(168, 21);
            this.txtSubject.TabIndex = 0;
            this.lblStart.Location = new System.Drawing.Point(3, 48);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(60, 20);
            this.lblStart.Text = "Start";
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(69, 48);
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

        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
    }
}
