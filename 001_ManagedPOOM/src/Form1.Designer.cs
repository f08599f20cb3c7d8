namespace ManagedPOOM
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnNewAppt = new System.Windows.Forms.Button();
            this.btnDelContact = new System.Windows.Forms.Button();
            this.btnNewContact = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnNewAppt
            // 
            this.btnNewAppt.Location = new System.Drawing.Point(43, 235);
            this.btnNewAppt.Name = "btnNewAppt";
            this.btnNewAppt.Size = new System.Drawing.Size(155, 20);
            this.btnNewAppt.TabIndex = 9;
            this.btnNewAppt.Text = "Make Appointment";
            this.btnNewAppt.Click += new System.EventHandler(this.btnNewAppt_Click);
            // 
            // btnDelContact
            // 
            this.btnDelContact.Location = new System.Drawing.Point(43, 196);
            this.btnDelContact.Name = "btnDelContact";
            this.btnDelContact.Size = new System.Drawing.Size(155, 20);
            this.btnDelContact.TabIndex = 8;
            this.btnDelContact.Text = "Delete Contact";
            this.btnDelContact.Click += new System.EventHandler(this.btnDelContact_Click);
            // 
            // btnNewContact
            // 
            this.btnNewContact.Location = new System.Drawing.Point(43, 170);
            this.btnNewContact.Name = "btnNewContact";
            this.btnNewContact.Size = new System.Drawing.Size(155, 20);
            this.btnNewContact.TabIndex = 7;
            this.btnNewContact.Text = "Insert New Contact";
            this.btnNewContact.Click += new System.EventHandler(this.btnNewContact_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(43, 132);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(155, 20);
            this.btnDetails.TabIndex = 6;
            this.btnDetails.Text = "Get Contact Details";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(3, 14);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(234, 100);
            this.listBox1.TabIndex = 5;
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
            this.Text = "Managed POOM";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button btnNewAppt;
        private System.Windows.Forms.Button btnDelContact;
        private System.Windows.Forms.Button btnNewContact;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.ListBox listBox1;
    }
}
