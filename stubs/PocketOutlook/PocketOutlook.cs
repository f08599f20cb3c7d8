// Stand-in for the device's Pocket Outlook store, through its managed API (Microsoft.WindowsMobile.PocketOutlook)
// and its COM API (PocketOutlook): contacts and appointments in one XML file, named by POOM_STORE (default pim.xml).
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class OutlookSession : IDisposable
    {
        internal XmlDocument Store = new XmlDocument();
        string path = Environment.GetEnvironmentVariable("POOM_STORE") ?? "pim.xml";

        public OutlookSession()
        {
            if (File.Exists(path)) Store.Load(path);
            else Store.LoadXml("<pim/>");
        }

        internal void Save()
        {
            Store.Save(path);
        }

        public ContactFolder Contacts
        {
            get { return new ContactFolder { Items = new ContactCollection { Session = this, Kind = "Contact", ItemType = typeof(Contact) } }; }
        }

        public AppointmentFolder Appointments
        {
            get { return new AppointmentFolder { Items = new AppointmentCollection { Session = this, Kind = "Appointment", ItemType = typeof(Appointment) } }; }
        }

        /// <summary>
        /// Empty in this stub, whereas the real OutlookSession releases its connection to the store
        /// on Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public abstract class StoreItems : IEnumerable
    {
        internal OutlookSession Session;
        internal string Kind;
        internal Type ItemType;

        internal StoreItem Get(int index)
        {
            return Wrap((XmlElement)Session.Store.DocumentElement.SelectNodes(Kind)[index]);
        }

        internal StoreItem New()
        {
            return Wrap(Session.Store.CreateElement(Kind));
        }

        StoreItem Wrap(XmlElement element)
        {
            StoreItem item = (StoreItem)Activator.CreateInstance(ItemType);
            item.Session = Session;
            item.Element = element;
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (XmlElement element in Session.Store.DocumentElement.SelectNodes(Kind))
                yield return Wrap(element);
        }
    }

    public abstract class StoreItem
    {
        internal OutlookSession Session;
        internal XmlElement Element;

        public void Update()
        {
            if (Element.ParentNode == null) Session.Store.DocumentElement.AppendChild(Element);
            Session.Save();
        }
    }

    public class ContactFolder
    {
        public ContactCollection Items { get; internal set; }
    }

    public class ContactCollection : StoreItems
    {
        public Contact this[int index]
        {
            get { return (Contact)Get(index); }
        }

        public Contact AddNew()
        {
            return (Contact)New();
        }
    }

    public class Contact : StoreItem
    {
        public string FirstName
        {
            get { return Element.GetAttribute("FirstName"); }
            set { Element.SetAttribute("FirstName", value); }
        }

        public string LastName
        {
            get { return Element.GetAttribute("LastName"); }
            set { Element.SetAttribute("LastName", value); }
        }

        public void Delete()
        {
            Element.ParentNode.RemoveChild(Element);
            Session.Save();
        }
    }

    public class AppointmentFolder
    {
        public AppointmentCollection Items { get; internal set; }
    }

    public class AppointmentCollection : StoreItems
    {
        public Appointment AddNew()
        {
            return (Appointment)New();
        }
    }

    public class Appointment : StoreItem
    {
        public string Subject
        {
            get { return Element.GetAttribute("Subject"); }
            set { Element.SetAttribute("Subject", value); }
        }

        public DateTime Start
        {
            get { return XmlConvert.ToDateTime(Element.GetAttribute("Start"), XmlDateTimeSerializationMode.RoundtripKind); }
            set { Element.SetAttribute("Start", XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind)); }
        }
    }
}

namespace PocketOutlook
{
    using Microsoft.WindowsMobile.PocketOutlook;

    public enum OlDefaultFolders
    {
        olFolderContacts,
        olFolderCalendar
    }

    public class ApplicationClass
    {
        OutlookSession session;

        /// <summary>
        /// The window handle is ignored in this stub; the real Logon uses it as the parent window
        /// for any dialogs it shows.
        /// </summary>
        public void Logon(int hwnd)
        {
            session = new OutlookSession();
        }

        public void Logoff()
        {
            session.Dispose();
        }

        public Folder GetDefaultFolder(OlDefaultFolders folder)
        {
            bool contacts = folder == OlDefaultFolders.olFolderContacts;
            return new Folder { Items = new Items { Session = session, Kind = contacts ? "Contact" : "Appointment", ItemType = contacts ? typeof(ContactItem) : typeof(AppointmentItem) } };
        }
    }

    public class Folder
    {
        public Items Items { get; internal set; }
    }

    public class Items : StoreItems
    {
        public object Item(int index)
        {
            return Get(index - 1);
        }

        public object Add()
        {
            return New();
        }
    }

    public class ContactItem : Contact
    {
        public void Save()
        {
            Update();
        }
    }

    public class AppointmentItem : Appointment
    {
        public void Save()
        {
            Update();
        }
    }
}
