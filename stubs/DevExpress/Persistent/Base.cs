// Stand-in for DevExpress.Persistent.Base (XAF's business-class attributes and interfaces).
// Here: the attributes the business classes carry. Navigation group, visibility in list and detail views
// and ExpandObjectMembers are read by the XAF stand-in's navigation and views; image, visibility in
// dashboards, reports and lookups, file attachment and immediate post have no effect here.
using System;

namespace DevExpress.Persistent.Base
{
    /// <summary>Navigation group of a business class; NavigationItem(false) keeps it out of navigation.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class NavigationItemAttribute : Attribute
    {
        public NavigationItemAttribute(bool isNavigationItem) { IsNavigationItem = isNavigationItem; }
        public NavigationItemAttribute(string groupName) { IsNavigationItem = true; GroupName = groupName; }
        public bool IsNavigationItem { get; }
        public string GroupName { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class ImageNameAttribute : Attribute
    {
        public ImageNameAttribute(string imageName) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property)]
    public sealed class VisibleInDashboardsAttribute : Attribute
    {
        public VisibleInDashboardsAttribute(bool visible) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property)]
    public sealed class VisibleInReportsAttribute : Attribute
    {
        public VisibleInReportsAttribute(bool visible) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class VisibleInListViewAttribute : Attribute
    {
        public VisibleInListViewAttribute(bool visible) { Visible = visible; }
        public bool Visible { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class VisibleInDetailViewAttribute : Attribute
    {
        public VisibleInDetailViewAttribute(bool visible) { Visible = visible; }
        public bool Visible { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class VisibleInLookupListViewAttribute : Attribute
    {
        public VisibleInLookupListViewAttribute(bool visible) { }
    }

    /// <summary>The editor posts each change at once.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ImmediatePostDataAttribute : Attribute { }

    /// <summary>Names the class's FileData property that holds its attached file.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FileAttachmentAttribute : Attribute
    {
        public FileAttachmentAttribute(string fileDataPropertyName) { }
    }

    public enum ExpandObjectMembers { Never }

    /// <summary>The member's own members are not shown as list columns (the list view leaves the member out).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExpandObjectMembersAttribute : Attribute
    {
        public ExpandObjectMembersAttribute(ExpandObjectMembers expandingMode) { }
    }

    /// <summary>Toolbar category of an action.</summary>
    public enum PredefinedCategory { Edit, View }

    /// <summary>A stored file: name and bytes.</summary>
    public interface IFileData
    {
        string FileName { get; }
        void LoadFromStream(string fileName, System.IO.Stream stream);
        void SaveToStream(System.IO.Stream stream);
    }
}

namespace DevExpress.Persistent.Base.General
{
    /// <summary>A scheduler event (no scheduler reads it here; the business classes use this namespace).</summary>
    public interface IEvent { }
}
