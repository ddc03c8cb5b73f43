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

        [Key(true), VisibleInListView(false), VisibleInDetailView(false)]
        public Guid Oid { get => oid; set => SetPropertyValue(nameof(Oid), ref oid, value); }
    }

    [XafDefaultProperty(nameof(FileName))]
    public class FileData : BaseObject, IFileData
    {
        string fileName;
        byte[] content;
        public FileData(Session session) : base(session) { }

        public string FileName { get => fileName; set => SetPropertyValue(nameof(FileName), ref fileName, value); }

        [VisibleInListView(false), VisibleInDetailView(false)]
        public byte[] Content { get => content; set => SetPropertyValue(nameof(Content), ref content, value); }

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
    }

    /// <summary>A reminder / appointment of the scheduler module.</summary>
    [XafDefaultProperty(nameof(Subject))]
    [NavigationItem("Default")]
    public class Event : BaseObject, IEvent
    {
        string subject, description;
        DateTime startOn, endOn;
        DateTime? alarmTime;
        public Event(Session session) : base(session) { }

        public string Subject { get => subject; set => SetPropertyValue(nameof(Subject), ref subject, value); }
        [Size(SizeAttribute.Unlimited)]
        public string Description { get => description; set => SetPropertyValue(nameof(Description), ref description, value); }
        public DateTime StartOn { get => startOn; set => SetPropertyValue(nameof(StartOn), ref startOn, value); }
        public DateTime EndOn { get => endOn; set => SetPropertyValue(nameof(EndOn), ref endOn, value); }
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
        public string Xml { get => xml; set => SetPropertyValue(nameof(Xml), ref xml, value); }
    }
}
