// Stand-in for XAF's controllers and actions (DevExpress.ExpressApp.Controller, ViewController,
// ObjectViewController, WindowController, DevExpress.ExpressApp.Actions). Here: a controller is made
// per frame, is active for the views its target (view class, object type) fits, and owns
// actions: SimpleAction raises Execute; PopupWindowShowAction asks for the popup view
// (CustomizePopupWindowParams), shows it through XafApplication.ShowPopupWindow and raises Execute when accepted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp
{
    public partial class Controller : Component
    {
        public string Id => GetType().FullName;
        public XafApplication Application { get; private set; }
        public Frame Frame { get; private set; }
        public List<ActionBase> Actions { get; } = new List<ActionBase>();
        public bool Active { get; private set; }

        internal void SetFrame(XafApplication application, Frame frame) { Application = application; Frame = frame; }

        protected virtual void OnActivated() { }
        protected virtual void OnDeactivated() { }

        /// <summary>Whether the controller works with this view (a plain controller works with any).</summary>
        protected internal virtual bool IsTargetOf(View view) => true;

        internal virtual void SetViewAndActivate(View view)
        {
            if (!IsTargetOf(view)) return;
            Active = true;
            OnActivated();
        }

        internal void Deactivate()
        {
            if (!Active) return;
            OnDeactivated();
            Active = false;
        }
    }

    public partial class ViewController : Controller
    {
        public View View { get; private set; }
        public Type TargetObjectType { get; set; }

        protected internal override bool IsTargetOf(View view)
        {
            if (view == null) return false;
            if (TargetObjectType != null && !(view is ObjectView ov && TargetObjectType.IsAssignableFrom(ov.ObjectType))) return false;
            return true;
        }

        internal override void SetViewAndActivate(View view)
        {
            View = IsTargetOf(view) ? view : null;
            base.SetViewAndActivate(view);
        }
    }

    public partial class ViewController<ViewType> : ViewController where ViewType : View
    {
        public new ViewType View => (ViewType)base.View;
        protected internal override bool IsTargetOf(View view) => view is ViewType && base.IsTargetOf(view);
    }

    public partial class ObjectViewController<ViewType, ObjectType> : ViewController<ViewType> where ViewType : ObjectView
    {
        public ObjectViewController() { TargetObjectType = typeof(ObjectType); }
    }

    public partial class WindowController : Controller
    {
        public Window Window => Frame as Window;
    }

    public enum SelectionDependencyType { Independent, RequireSingleObject, RequireMultipleObjects }

    public abstract partial class ActionBase
    {
        protected ActionBase(Controller owner, string id, PredefinedCategory category) : this(owner, id, category.ToString()) { }

        protected ActionBase(Controller owner, string id, string category)
        {
            Controller = owner; Id = id; Caption = id; Category = category;
            owner?.Actions.Add(this);
        }

        public string Id { get; }
        public string Caption { get; set; }
        public string Category { get; set; }
        public string ImageName { get; set; }
        public string ToolTip { get; set; }
        public Controller Controller { get; }
        public SelectionDependencyType SelectionDependencyType { get; set; }
        public bool Active => Controller == null || Controller.Active;
        public View View => (Controller as ViewController)?.View ?? Controller?.Frame?.View;
        public IList SelectedObjects => View?.SelectedObjects ?? new object[0];

        /// <summary>False when the selection does not meet SelectionDependencyType.</summary>
        public bool Enabled =>
            SelectionDependencyType == SelectionDependencyType.Independent
            || (SelectionDependencyType == SelectionDependencyType.RequireSingleObject ? SelectedObjects.Count == 1 : SelectedObjects.Count > 0);

        /// <summary>Runs the action as a click on its button does.</summary>
        public abstract void DoExecute();
    }

    public class ActionBaseEventArgs : EventArgs
    {
        public ActionBaseEventArgs(ActionBase action) { Action = action; }
        public ActionBase Action { get; }
    }
}

namespace DevExpress.ExpressApp.Actions
{
    public class SimpleActionExecuteEventArgs : ActionBaseEventArgs
    {
        public SimpleActionExecuteEventArgs(ActionBase action, object currentObject, IList selectedObjects) : base(action) { CurrentObject = currentObject; SelectedObjects = selectedObjects; }
        public object CurrentObject { get; }
        public IList SelectedObjects { get; }
    }

    public partial class SimpleAction : ActionBase
    {
        public SimpleAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) { }
        public SimpleAction(Controller owner, string id, string category) : base(owner, id, category) { }

        public event EventHandler<SimpleActionExecuteEventArgs> Execute;

        public override void DoExecute()
        {
            Execute?.Invoke(this, new SimpleActionExecuteEventArgs(this, View?.CurrentObject, SelectedObjects));
        }
    }

    public class CustomizePopupWindowParamsEventArgs : ActionBaseEventArgs
    {
        public CustomizePopupWindowParamsEventArgs(ActionBase action, XafApplication application) : base(action) { Application = application; }
        public XafApplication Application { get; }
        /// <summary>The view the popup shows; the handler sets it.</summary>
        public View View { get; set; }
    }

    public class PopupWindowShowActionExecuteEventArgs : SimpleActionExecuteEventArgs
    {
        public PopupWindowShowActionExecuteEventArgs(ActionBase action, Window popupWindow)
            : base(action, action.View?.CurrentObject, action.SelectedObjects) { PopupWindow = popupWindow; }
        public Window PopupWindow { get; }
        public object PopupWindowViewCurrentObject => PopupWindow.View?.CurrentObject;
    }

    public partial class PopupWindowShowAction : ActionBase
    {
        public PopupWindowShowAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) { }
        public PopupWindowShowAction(Controller owner, string id, string category) : base(owner, id, category) { }

        public event EventHandler<CustomizePopupWindowParamsEventArgs> CustomizePopupWindowParams;
        public event EventHandler<PopupWindowShowActionExecuteEventArgs> Execute;

        public override void DoExecute()
        {
            var application = Controller.Application;
            var p = new CustomizePopupWindowParamsEventArgs(this, application);
            CustomizePopupWindowParams?.Invoke(this, p);
            if (p.View == null) return;
            var window = application.CreateWindow(false);
            window.SetView(p.View);
            if (application.ShowPopupWindow(window))
                Execute?.Invoke(this, new PopupWindowShowActionExecuteEventArgs(this, window));
            window.Dispose();
        }
    }
}
