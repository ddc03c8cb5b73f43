// Stand-in for DevExpress.Persistent.Base (XAF's business-class attributes and interfaces).
// Here: the attributes the business classes carry (navigation group, image, visibility in views,
// file attachment, immediate post), read by the XAF stand-in's navigation and views.
using System;

namespace DevExpress.Persistent.Base
{
    /// <summary>Navigation group of a business class; NavigationItem(false) keeps it out of navigation.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class NavigationItemAttribute : Attribute
    {
        public NavigationItemAttribute() { IsNavigationItem = true; }
        public NavigationItemAttribute(bool isNavigationItem) { IsNavigationItem = isNavigationItem; }
        public NavigationItemAttribute(string groupName) { IsNavigationItem = true; GroupName = groupName; }
        public bool IsNavigationItem { get; }
        public string GroupName { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class ImageNameAttribute : Attribute
    {
        public ImageNameAttribute(string imageName) { ImageName = imageName; }
        public string ImageName { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property)]
    public sealed class VisibleInDashboardsAttribute : Attribute
    {
        public VisibleInDashboardsAttribute(bool visible) { Visible = visible; }
        public bool Visible { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property)]
    public sealed class VisibleInReportsAttribute : Attribute
    {
        public VisibleInReportsAttribute(bool visible) { Visible = visible; }
        public bool Visible { get; }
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
        public VisibleInLookupListViewAttribute(bool visible) { Visible = visible; }
        public bool Visible { get; }
    }

    /// <summary>The editor posts each change at once.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ImmediatePostDataAttribute : Attribute
    {
        public ImmediatePostDataAttribute() { }
    }

    /// <summary>Names the class's FileData property that holds its attached file.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FileAttachmentAttribute : Attribute
    {
        public FileAttachmentAttribute(string fileDataPropertyName) { FileDataPropertyName = fileDataPropertyName; }
        public string FileDataPropertyName { get; }
    }

    public enum ExpandObjectMembers { Always, Never }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExpandObjectMembersAttribute : Attribute
    {
        public ExpandObjectMembersAttribute(ExpandObjectMembers expandingMode) { ExpandingMode = expandingMode; }
        public ExpandObjectMembers ExpandingMode { get; }
    }

    /// <summary>Toolbar category of an action.</summary>
    public enum PredefinedCategory { Unspecified, Edit, View }

    /// <summary>A stored file: name and bytes.</summary>
    public interface IFileData
    {
        string FileName { get; set; }
        int Size { get; }
        void LoadFromStream(string fileName, System.IO.Stream stream);
        void SaveToStream(System.IO.Stream stream);
        void Clear();
    }
}

namespace DevExpress.Persistent.Base.General
{
    /// <summary>A scheduler event as the scheduler reads it.</summary>
    public interface IEvent
    {
        string Subject { get; set; }
        string Description { get; set; }
        DateTime StartOn { get; set; }
        DateTime EndOn { get; set; }
    }
}
