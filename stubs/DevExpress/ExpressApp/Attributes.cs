// Stand-in for XAF's type-info attributes and caption helpers (DevExpress.ExpressApp.DC, .Model,
// .ConditionalAppearance, .Utils). Here: display names of classes, members and enum values, the default
// property, model defaults (DisplayFormat/EditMask), and CaptionHelper that reads them for the views and
// validation messages. Conditional appearance rules are carried by the business classes but not applied.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.DC
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class XafDisplayNameAttribute : Attribute
    {
        public XafDisplayNameAttribute(string displayName) { DisplayName = displayName; }
        public string DisplayName { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class XafDefaultPropertyAttribute : Attribute
    {
        public XafDefaultPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace DevExpress.ExpressApp.Model
{
    /// <summary>A model default for a member, e.g. ("DisplayFormat", "n4") or ("EditMask", "dd.MM.yyyy").</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class ModelDefaultAttribute : Attribute
    {
        public ModelDefaultAttribute(string propertyName, string propertyValue) { PropertyName = propertyName; PropertyValue = propertyValue; }
        public string PropertyName { get; }
        public string PropertyValue { get; }
    }
}

namespace DevExpress.ExpressApp.ConditionalAppearance
{
    /// <summary>A conditional appearance rule; nothing here applies it (its Criteria is not evaluated).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class AppearanceAttribute : Attribute
    {
        public AppearanceAttribute(string id) { }
        public string AppearanceItemType { get; set; }
        public string TargetItems { get; set; }
        public string BackColor { get; set; }
        public string FontColor { get; set; }
        public string Criteria { get; set; }
    }
}

namespace DevExpress.ExpressApp.Utils
{
    public static class CaptionHelper
    {
        /// <summary>"MusteriTaahutleri" -> "Musteri Taahutleri".</summary>
        public static string SplitName(string name)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1])) sb.Append(' ');
                sb.Append(name[i] == '_' ? ' ' : name[i]);
            }
            return sb.ToString();
        }

        public static string GetClassCaption(Type type) =>
            type.GetCustomAttribute<XafDisplayNameAttribute>(false)?.DisplayName ?? SplitName(type.Name);

        public static string GetMemberCaption(Type type, string memberName)
        {
            var p = type.GetProperty(memberName);
            return p?.GetCustomAttribute<XafDisplayNameAttribute>(true)?.DisplayName ?? SplitName(memberName);
        }

        /// <summary>The XafDisplayName of an enum value (or its split name).</summary>
        public static string GetEnumCaption(object enumValue)
        {
            var field = enumValue.GetType().GetField(enumValue.ToString());
            return field?.GetCustomAttribute<XafDisplayNameAttribute>(false)?.DisplayName ?? SplitName(enumValue.ToString());
        }

        /// <summary>A member's ModelDefault value, e.g. GetModelDefault(type, "Tarih", "DisplayFormat").</summary>
        public static string GetModelDefault(Type type, string memberName, string propertyName) =>
            type.GetProperty(memberName)?.GetCustomAttributes<ModelDefaultAttribute>(true).FirstOrDefault(a => a.PropertyName == propertyName)?.PropertyValue;

        /// <summary>
        /// Text shown for a value: enum display name, a business object's default property (or key),
        /// a number or date in the member's DisplayFormat when given.
        /// </summary>
        public static string GetDisplayText(object value, string displayFormat = null)
        {
            if (value == null) return "";
            if (value is Enum) return GetEnumCaption(value);
            if (value is DateTime d && d == default(DateTime)) return "";
            if (value is Xpo.PersistentBase)
            {
                var t = value.GetType();
                var name = t.GetCustomAttribute<XafDefaultPropertyAttribute>(true)?.Name;
                var p = name == null ? null : t.GetProperty(name);
                if (p == null && Xpo.XPClassInfo.IsPersistentType(t)) return GetDisplayText(Xpo.XPClassInfo.Get(t).KeyProperty.GetValue(value));
                if (p != null) return GetDisplayText(p.GetValue(value, null));
            }
            if (!string.IsNullOrEmpty(displayFormat) && value is IFormattable f) return f.ToString(displayFormat, CultureInfo.CurrentCulture);
            return value.ToString();
        }
    }
}
