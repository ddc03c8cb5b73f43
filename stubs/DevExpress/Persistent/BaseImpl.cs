// Stand-in for DevExpress.Persistent.BaseImpl (XAF's ready-made persistent classes).
// Here: BaseObject (Guid key), FileData (file name + bytes, kept base64 in the XML store),
// Event (the scheduler's reminder, listed in navigation) and ModelDifference (a user's model
// differences kept under a context key such as "Win" or "Web").
using System;
using System.IO;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public abstract class BaseObject : PersistentBase
    {
        Guid oid;
        protected BaseObject(Session session) : base(session) { }

        [Key(true), VisibleInListView(false), VisibleInDetailView(false), VisibleInLookupListView(false)]
        public Guid Oid { get => oid; set => SetPropertyValue(nameof(Oid), ref oid, value); }
    }

    [XafDefaultProperty(nameof(FileName))]
    public class FileData : BaseObject, IFileData
    {
        string fileName;
        int size;
        byte[] content;
        public FileData(Session session) : base(session) { }

        [XafDisplayName("File Name")]
        public string FileName { get => fileName; set => SetPropertyValue(nameof(FileName), ref fileName, value); }

        public int Size { get => size; set => SetPropertyValue(nameof(Size), ref size, value); }

        [VisibleInListView(false), VisibleInDetailView(false)]
        public byte[] Content
        {
            get => content;
            set { SetPropertyValue(nameof(Content), ref content, value); Size = value?.Length ?? 0; }
        }

        public void LoadFromStream(string fileName, Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            FileName = fileName;
            Content = ms.ToArray();
        }

        public void SaveToStream(Stream stream)
        {
            if (Content != null) stream.Write(Content, 0, Content.Length);
            stream.Flush();
        }

        public void Clear() { FileName = null; Content = null; }

        public override string ToString() => FileName ?? "";
    }

    /// <summary>A reminder / appointment of the scheduler module.</summary>
    [XafDisplayName("Event")]
    [XafDefaultProperty(nameof(Subject))]
    [NavigationItem("Default")]
    [ImageName("BO_Scheduler")]
    public class Event : BaseObject, IEvent
    {
        string subject, description, location;
        DateTime startOn, endOn;
        DateTime? alarmTime;
        bool allDay;
        public Event(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            StartOn = DateTime.Now;
            EndOn = StartOn.AddHours(1);
        }

        [Size(250)]
        public string Subject { get => subject; set => SetPropertyValue(nameof(Subject), ref subject, value); }
        [Size(SizeAttribute.Unlimited)]
        public string Description { get => description; set => SetPropertyValue(nameof(Description), ref description, value); }
        public string Location { get => location; set => SetPropertyValue(nameof(Location), ref location, value); }
        [XafDisplayName("Start On")]
        public DateTime StartOn { get => startOn; set => SetPropertyValue(nameof(StartOn), ref startOn, value); }
        [XafDisplayName("End On")]
        public DateTime EndOn { get => endOn; set => SetPropertyValue(nameof(EndOn), ref endOn, value); }
        [XafDisplayName("All Day")]
        public bool AllDay { get => allDay; set => SetPropertyValue(nameof(AllDay), ref allDay, value); }
        [XafDisplayName("Alarm Time")]
        public DateTime? AlarmTime { get => alarmTime; set => SetPropertyValue(nameof(AlarmTime), ref alarmTime, value); }
    }

    /// <summary>One user's model differences (XML text) for one context ("Win", "Web").</summary>
    [NavigationItem(false)]
    public class ModelDifference : BaseObject
    {
        string userId, contextId, xml;
        public ModelDifference(Session session) : base(session) { }
        public string UserId { get => userId; set => SetPropertyValue(nameof(UserId), ref userId, value); }
        public string ContextId { get => contextId; set => SetPropertyValue(nameof(ContextId), ref contextId, value); }
        [Size(SizeAttribute.Unlimited)]
        public string Xml { get => xml; set => SetPropertyValue(nameof(Xml), ref xml, value); }
    }
}
