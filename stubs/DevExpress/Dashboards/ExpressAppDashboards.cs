// Stand-in for XAF's Dashboards module (DevExpress.ExpressApp.Dashboards, .Win, .Web, with
// DevExpress.Persistent.Base.IDashboardData and DevExpress.Persistent.BaseImpl.DashboardData).
// Here: DashboardData records (Title and Content, the dashboard's text) are listed under "Dashboards";
// their detail view gets a "DashboardViewer" item holding the Win viewer or the web dashboard control;
// the Win module's "Show Dashboard Designer" action opens the designer stand-in in a window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DashboardWeb;
using DevExpress.DashboardWin;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.Persistent.Base
{
    public interface IDashboardData
    {
        string Title { get; set; }
        string Content { get; set; }
    }
}

namespace DevExpress.Persistent.BaseImpl
{
    [NavigationItem("Dashboards")]
    [XafDisplayName("Dashboard")]
    [XafDefaultProperty(nameof(Title))]
    [ImageName("BO_Dashboard")]
    public class DashboardData : BaseObject, IDashboardData
    {
        string title, content;
        public DashboardData(Session session) : base(session) { }

        public string Title { get => title; set => SetPropertyValue(nameof(Title), ref title, value); }

        /// <summary>The dashboard itself (see DevExpress.DashboardCommon.Dashboard for its text); shown by the viewer item.</summary>
        [Size(SizeAttribute.Unlimited), VisibleInListView(false), VisibleInDetailView(false)]
        public string Content { get => content; set => SetPropertyValue(nameof(Content), ref content, value); }
    }
}

namespace DevExpress.ExpressApp.Dashboards
{
    public sealed class DashboardsModule : ModuleBase
    {
        public DashboardsModule() { AdditionalExportedTypes.Add(typeof(DashboardData)); }

        /// <summary>Adds the platform's viewer item to every dashboard's detail view.</summary>
        internal static void AddViewerItem(XafApplication application, Func<DetailView, ViewItem> createItem)
        {
            application.DetailViewCreated += (s, e) => { if (e.View.CurrentObject is IDashboardData) e.View.Items.Add(createItem(e.View)); };
        }
    }
}

namespace DevExpress.ExpressApp.Dashboards.Win
{
    public sealed class DashboardsWindowsFormsModule : ModuleBase
    {
        public DashboardsWindowsFormsModule()
        {
            RequiredModuleTypes.Add(typeof(DashboardsModule));
            AdditionalControllerTypes.Add(typeof(WinShowDashboardDesignerController));
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            DashboardsModule.AddViewerItem(application, view => new WinDashboardViewerViewItem(view));
        }
    }

    /// <summary>The viewer of a dashboard's detail view; it shows the record's Content and follows its changes.</summary>
    public class WinDashboardViewerViewItem : ViewItem
    {
        readonly IDashboardData dashboard;

        public WinDashboardViewerViewItem(DetailView view) : base("DashboardViewer")
        {
            dashboard = (IDashboardData)view.CurrentObject;
            if (dashboard is INotifyPropertyChanged changing)
                changing.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(IDashboardData.Content) && Viewer != null && Viewer.IsHandleCreated) Viewer.ReloadData(); };
        }

        public DashboardViewer Viewer => Control as DashboardViewer;

        protected override object CreateControlCore() => new DashboardViewer { DashboardSource = () => dashboard.Content };
    }

    public class DashboardDesignerShownEventArgs : EventArgs
    {
        public DashboardDesignerShownEventArgs(DashboardDesigner designer) { DashboardDesigner = designer; }
        public DashboardDesigner DashboardDesigner { get; }
    }

    public class DashboardDesignerManager
    {
        public event EventHandler<DashboardDesignerShownEventArgs> DashboardDesignerCreated;

        /// <summary>Makes a designer, lets the handlers customise it, then loads the dashboard into it.</summary>
        public DashboardDesigner CreateDesigner(IDashboardData dashboard)
        {
            DashboardDesigner designer = new DashboardDesigner();
            DashboardDesignerCreated?.Invoke(this, new DashboardDesignerShownEventArgs(designer));
            designer.LoadDashboard(dashboard.Content);
            return designer;
        }

        public void ShowDesigner(IDashboardData dashboard)
        {
            using (Form form = new Form { Text = "Dashboard Designer - " + dashboard.Title, Size = new Size(700, 500), StartPosition = FormStartPosition.CenterParent })
            {
                Button close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                form.Controls.Add(CreateDesigner(dashboard));
                form.Controls.Add(close);
                form.CancelButton = close;
                form.ShowDialog();
            }
        }
    }

    /// <summary>The dashboard module's "Show Dashboard Designer" action for the selected dashboard.</summary>
    public class WinShowDashboardDesignerController : ObjectViewController<ObjectView, IDashboardData>
    {
        public WinShowDashboardDesignerController()
        {
            SimpleAction action = new SimpleAction(this, "ShowDashboardDesigner", PredefinedCategory.Edit)
            {
                Caption = "Show Dashboard Designer",
                ImageName = "BO_Dashboard",
                SelectionDependencyType = SelectionDependencyType.RequireSingleObject,
            };
            action.Execute += (s, e) => DashboardDesignerManager.ShowDesigner((IDashboardData)e.CurrentObject);
        }

        public DashboardDesignerManager DashboardDesignerManager { get; } = new DashboardDesignerManager();
    }
}

namespace DevExpress.ExpressApp.Dashboards.Web
{
    public sealed class DashboardsAspNetModule : ModuleBase
    {
        public DashboardsAspNetModule()
        {
            RequiredModuleTypes.Add(typeof(DashboardsModule));
            AdditionalControllerTypes.Add(typeof(WebDashboardActionsController));
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            DashboardsModule.AddViewerItem(application, view => new WebDashboardViewerViewItem(view));
        }
    }

    /// <summary>The web dashboard control of a dashboard's detail view; rendered as text by the web host stand-in.</summary>
    public class WebDashboardViewerViewItem : ViewItem
    {
        readonly IDashboardData dashboard;

        public WebDashboardViewerViewItem(DetailView view) : base("DashboardViewer") { dashboard = (IDashboardData)view.CurrentObject; }

        public ASPxDashboard DashboardControl => Control as ASPxDashboard;

        protected override object CreateControlCore() => new ASPxDashboard();

        public override string RenderText() => DashboardControl?.OpenDashboard(dashboard.Content);
    }

    /// <summary>The web dashboard's actions controller; its actions (designer, export) are the browser's and are not rebuilt.</summary>
    public class WebDashboardActionsController : ObjectViewController<DetailView, IDashboardData> { }
}
