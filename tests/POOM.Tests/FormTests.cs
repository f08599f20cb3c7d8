/*
 * Drives Form1 of both samples through the same scenarios against a throwaway XML store: each test
 * points POOM_STORE at a fresh temp file, seeds contacts, shows the form, presses buttons and
 * checks the list box and the stored data. Dialogs opened modally are filled and closed from a
 * timer so the click can return. Tests run one at a time because they share a process-wide
 * environment variable and open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so every test gets its own store path; the file
    /// appears only once something saves.
    /// </summary>
    public FormTests()
    {
        Environment.SetEnvironmentVariable("POOM_STORE", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
    }

    /// <summary>
    /// Each name needs a space: "Ann Lee" splits into FirstName Ann and LastName Lee, while "Ann"
    /// alone throws IndexOutOfRangeException at index 1.
    /// </summary>
    static Form Open(Type formType, params string[] names)
    {
        using (OutlookSession session = new OutlookSession())
            foreach (string name in names)
            {
                Contact contact = session.Contacts.Items.AddNew();
                contact.FirstName = name.Split(' ')[0];
                contact.LastName = name.Split(' ')[1];
                contact.Update();
            }
        // Shown modelessly, so the test keeps control and Press can click the form's buttons; the
        // type needs a parameterless constructor.
        Form form = (Form)Activator.CreateInstance(formType);
        form.Show();
        return form;
    }

    static string[] Listed(Form form)
    {
        return ((ListBox)form.Controls["listBox1"]).Items.Cast<string>().ToArray();
    }

    /// <summary>
    /// Reads through a new session, so it checks what reached the file rather than what the form
    /// holds.
    /// </summary>
    static string[] Stored()
    {
        using (OutlookSession session = new OutlookSession())
            return session.Contacts.Items.Cast<Contact>().Select(c => c.FirstName + " " + c.LastName).ToArray();
    }

    /// <summary>
    /// PerformClick blocks while a modal dialog runs its own loop, so the 50 ms timer finds that
    /// dialog, lets fill set its fields and closes it, which fires the dialog's Closing save; when
    /// no modal form is found the result stays null.
    /// </summary>
    static Form Press(Form form, string button, Action<Form> fill = null)
    {
        Form dialog = null;
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                // ToArray snapshots OpenForms before searching, and Modal tells the dialog apart
                // from the form shown by Open.
                dialog = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopped before fill and Close so the dialog is handled only once.
                timer.Stop();
                fill?.Invoke(dialog);
                dialog.Close();
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
        }
        return dialog;
    }

    [Theory, InlineData(typeof(ManagedPOOM.Form1)), InlineData(typeof(UsingPOOM.Form1))]
    public void StartListsStoredContactsInOrder(Type formType)
    {
        using (Form form = Open(formType, "Ann Lee", "Bob Ray"))
            Assert.Equal(new[] { "Ann Lee", "Bob Ray" }, Listed(form));
    }

    [Theory, InlineData(typeof(ManagedPOOM.Form1)), InlineData(typeof(UsingPOOM.Form1))]
    public void DetailsShowsSelectedContactReadOnly(Type formType)
    {
        using (Form form = Open(formType, "Ann Lee", "Bob Ray"))
        {
            ((ListBox)form.Controls["listBox1"]).SelectedIndex = 1;
            // Index 1 is the second seeded contact, Bob Ray, which the dialog must show.
            Form dialog = Press(form, "btnDetails");
            Assert.Equal("Bob Ray", dialog.Controls["txtFirstName"].Text + " " + dialog.Controls["txtLastName"].Text);
            Assert.True(((TextBox)dialog.Controls["txtFirstName"]).ReadOnly && ((TextBox)dialog.Controls["txtLastName"]).ReadOnly);
        }
    }

    [Theory, InlineData(typeof(ManagedPOOM.Form1)), InlineData(typeof(UsingPOOM.Form1))]
    public void InsertStoresTypedNames(Type formType)
    {
        using (Form form = Open(formType, "Ann Lee"))
        {
            Press(form, "btnNewContact", dialog =>
            {
                dialog.Controls["txtFirstName"].Text = "Cy";
                dialog.Controls["txtLastName"].Text = "Dee";
            });
            Assert.Equal(new[] { "Ann Lee", "Cy Dee" }, Listed(form));
            // Matching Stored confirms the new contact reached the file in list order.
            Assert.Equal(Listed(form), Stored());
        }
    }

    [Theory, InlineData(typeof(ManagedPOOM.Form1)), InlineData(typeof(UsingPOOM.Form1))]
    public void DeleteRemovesSelectedContact(Type formType)
    {
        using (Form form = Open(formType, "Ann Lee", "Bob Ray", "Cy Dee"))
        {
            ((ListBox)form.Controls["listBox1"]).SelectedIndex = 1;
            // Deleting index 1 of Ann, Bob and Cy should leave Ann Lee and Cy Dee in both the list
            // and the file.
            Press(form, "btnDelContact");
            Assert.Equal(new[] { "Ann Lee", "Cy Dee" }, Listed(form));
            Assert.Equal(Listed(form), Stored());
        }
    }

    [Theory, InlineData(typeof(ManagedPOOM.Form1)), InlineData(typeof(UsingPOOM.Form1))]
    public void MakeAppointmentWithFirstContactWhenNothingSelected(Type formType)
    {
        DateTime start = new DateTime(2027, 1, 2, 9, 30, 0);
        using (Form form = Open(formType, "Ann Lee", "Bob Ray"))
            Press(form, "btnNewAppt", dialog => ((DateTimePicker)dialog.Controls["dtpStart"]).Value = start);
        using (OutlookSession session = new OutlookSession())
        {
            // Single fails if zero or several appointments were stored.
            Appointment appointment = session.Appointments.Items.Cast<Appointment>().Single();
            Assert.Equal("Meeting with Ann Lee", appointment.Subject);
            // The stub writes Start with RoundtripKind, so the picked value reads back unchanged.
            Assert.Equal(start, appointment.Start);
        }
    }

    [Theory, InlineData(typeof(ManagedPOOM.Form1)), InlineData(typeof(UsingPOOM.Form1))]
    public void DetailsDeleteAndAppointmentDoNothingOnEmptyList(Type formType)
    {
        using (Form form = Open(formType))
        {
            Assert.Null(Press(form, "btnDetails"));
            Assert.Null(Press(form, "btnDelContact"));
            Assert.Null(Press(form, "btnNewAppt"));
        }
        // Nothing was seeded and no dialog opened, so no Update or Save ran and the temp file must
        // not exist.
        Assert.False(File.Exists(Environment.GetEnvironmentVariable("POOM_STORE")));
    }
}
