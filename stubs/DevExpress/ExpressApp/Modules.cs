// Stand-in for the XAF platform modules that JalmeFenWindowsFormsModule and JalmeFenAspNetModule list in
// RequiredModuleTypes (chart, file attachments, HTML editor, notifications, reports V2, scheduler, script
// recorder, validation) and for XAF's core SystemModule. They load as modules; the scheduler modules
// export Event, the file-attachment modules FileData, the system module ModelDifference. Nothing else
// of those products is rebuilt.
using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;

namespace DevExpress.ExpressApp.SystemModule
{
    public class SystemModule : ModuleBase
    {
        public SystemModule() { AdditionalExportedTypes.Add(typeof(ModelDifference)); }
    }
}

namespace DevExpress.ExpressApp.Chart.Win
{
    public sealed class ChartWindowsFormsModule : ModuleBase { }
}
namespace DevExpress.ExpressApp.Chart.Web
{
    public sealed class ChartAspNetModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.FileAttachments.Win
{
    public sealed class FileAttachmentsWindowsFormsModule : ModuleBase { public FileAttachmentsWindowsFormsModule() { AdditionalExportedTypes.Add(typeof(FileData)); } }
}
namespace DevExpress.ExpressApp.FileAttachments.Web
{
    public sealed class FileAttachmentsAspNetModule : ModuleBase { public FileAttachmentsAspNetModule() { AdditionalExportedTypes.Add(typeof(FileData)); } }
}

namespace DevExpress.ExpressApp.HtmlPropertyEditor.Web
{
    public sealed class HtmlPropertyEditorAspNetModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.Notifications.Win
{
    public sealed class NotificationsWindowsFormsModule : ModuleBase { }
}
namespace DevExpress.ExpressApp.Notifications.Web
{
    public sealed class NotificationsAspNetModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.ReportsV2.Win
{
    public sealed class ReportsWindowsFormsModuleV2 : ModuleBase { }
}
namespace DevExpress.ExpressApp.ReportsV2.Web
{
    public sealed class ReportsAspNetModuleV2 : ModuleBase { }
}

namespace DevExpress.ExpressApp.Scheduler.Win
{
    public sealed class SchedulerWindowsFormsModule : ModuleBase { public SchedulerWindowsFormsModule() { AdditionalExportedTypes.Add(typeof(Event)); } }
}
namespace DevExpress.ExpressApp.Scheduler.Web
{
    public sealed class SchedulerAspNetModule : ModuleBase { public SchedulerAspNetModule() { AdditionalExportedTypes.Add(typeof(Event)); } }
}

namespace DevExpress.ExpressApp.ScriptRecorder.Win
{
    public sealed class ScriptRecorderWindowsFormsModule : ModuleBase { }
}
namespace DevExpress.ExpressApp.ScriptRecorder.Web
{
    public sealed class ScriptRecorderAspNetModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.Validation.Win
{
    /// <summary>RuleRequiredField is checked by the object space on commit (see DevExpress.Persistent.Validation.Validator).</summary>
    public sealed class ValidationWindowsFormsModule : ModuleBase { }
}
namespace DevExpress.ExpressApp.Validation.Web
{
    public sealed class ValidationAspNetModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.Security
{
    /// <summary>The signed-in user of the sign-in stand-in: just a name (see SecuritySystem).</summary>
    public class SecurityUser
    {
        public SecurityUser(string userName) { UserName = userName; }
        public string UserName { get; }
        public override string ToString() => UserName;
    }
}

namespace DevExpress.ExpressApp.Security.Strategy
{
    /// <summary>Only here so the web module's using of this namespace resolves; no security strategy is rebuilt.</summary>
    internal static class SecurityStrategyNamespace { }
}
