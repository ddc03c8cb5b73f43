// Stand-in for DevExpress.Persistent.Validation (XAF's validation rules).
// Here: RuleRequiredField, checked on save by the object space (Validator.Validate). Empty means:
// null, an empty or blank string, a default DateTime, a null reference. An enum, a number or a bool
// always holds a value, so it is never empty. The message names the property's display name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class RuleRequiredFieldAttribute : Attribute
    {
        public static bool IsEmpty(object value) =>
            value == null
            || (value is string s && s.Trim().Length == 0)
            || (value is DateTime d && d == default(DateTime));
    }

    public sealed class ValidationException : Exception
    {
        public ValidationException(IList<string> messages)
            : base("Data Validation Error:" + Environment.NewLine + string.Join(Environment.NewLine, messages)) { }
    }

    public static class Validator
    {
        /// <summary>The broken rules of the object, one message per empty required property.</summary>
        public static IList<string> GetErrors(object obj)
        {
            var result = new List<string>();
            foreach (var p in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var rule = p.GetCustomAttribute<RuleRequiredFieldAttribute>(true);
                if (rule == null || !p.CanRead || p.GetIndexParameters().Length > 0) continue;
                if (!RuleRequiredFieldAttribute.IsEmpty(p.GetValue(obj, null))) continue;
                var caption = CaptionHelper.GetMemberCaption(obj.GetType(), p.Name);
                result.Add("\"" + caption + "\" must not be empty.");
            }
            return result;
        }

        /// <summary>Throws ValidationException when any object breaks a rule.</summary>
        public static void Validate(IEnumerable<object> objects)
        {
            var errors = objects.SelectMany(o => GetErrors(o).Select(m => CaptionHelper.GetClassCaption(o.GetType()) + ": " + m)).ToList();
            if (errors.Count > 0) throw new ValidationException(errors);
        }
    }
}
