/*
 * Registers the web-platform module. Its constructor lists the modules XAF must load with it, and
 * Setup hooks the application so that each user's model customizations are kept in the database
 * instead of the default store. The module adds no database updaters.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Scheduler.Web;
using DevExpress.ExpressApp.Dashboards.Web;
using DevExpress.Persistent.BaseImpl;
using JalmeFen.Module.BusinessObjects.System;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.ReportsV2;

namespace JalmeFen.Module.Web {
    [ToolboxItemFilter("Xaf.Platform.Web")]
    public sealed class JalmeFenAspNetModule : ModuleBase {
        private void Application_CreateCustomUserModelDifferenceStore(object sender, CreateCustomModelDifferenceStoreEventArgs e) {
            // Passing false makes this the per-user store rather than the shared one. The "Web"
            // tag keeps its ModelDifference records apart from the differences stored by other
            // platforms.
            e.Store = new ModelDifferenceDbStore((XafApplication)sender, typeof(DevExpress.Persistent.BaseImpl.ModelDifference), false, "Web");
            // Marking the event handled makes XAF use this store.
            e.Handled = true;
        }
        private System.ComponentModel.IContainer components = null;
        public JalmeFenAspNetModule() {
            InitializeComponent();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // Subscribing in Setup puts the handler in place before the application loads user
            // model differences.
            application.CreateCustomUserModelDifferenceStore += Application_CreateCustomUserModelDifferenceStore;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(JalmeFenModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Chart.Web.ChartAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Dashboards.Web.DashboardsAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.FileAttachments.Web.FileAttachmentsAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.HtmlPropertyEditor.Web.HtmlPropertyEditorAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Notifications.Web.NotificationsAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ReportsV2.Web.ReportsAspNetModuleV2));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Scheduler.Web.SchedulerAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ScriptRecorder.Web.ScriptRecorderAspNetModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Validation.Web.ValidationAspNetModule));
        }
    }
}
