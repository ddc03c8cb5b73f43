// Stand-in for XAF's controllers and actions (DevExpress.ExpressApp.Controller, ViewController,
// ObjectViewController, WindowController, DevExpress.ExpressApp.Actions). Here: a controller is made
// per frame, is active for the views its target (view class, object type) fits, and owns
// actions: SimpleAction raises Execute; PopupWindowShowAction asks for the popup view
// (CustomizePopupWindowParams), shows it through XafApplication.ShowPopupWindow and raises Execute when accepted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp
{
    public partial class Controller : Component
    {
        public XafApplication Application { get; private set; }
        public Frame Frame { get; private set; }
        public List<ActionBase> Actions { get; } = new List<ActionBase>();
        /// <summary>
        /// A plain flag here, set by SetViewAndActivate and cleared by Deactivate; in XAF,
        /// Controller.Active is a BoolList of named reasons, and the controller is active only when
        /// all of them are true.
        /// </summary>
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

    /// <summary>
    /// This stub has only two values; XAF's SelectionDependencyType also has
    /// RequireMultipleObjects.
    /// </summary>
    public enum SelectionDependencyType { Independent, RequireSingleObject }

    public abstract partial class ActionBase
    {
        protected ActionBase(Controller owner, string id, PredefinedCategory category)
        {
            // This stub drops the category argument, while XAF's ActionBase keeps it in its
            // Category property; the caption starts as the id.
            Controller = owner; Id = id; Caption = id;
            owner.Actions.Add(this);
        }

        public string Id { get; }
        public string Caption { get; set; }
        public string ImageName { get; set; }
        public Controller Controller { get; }
        public SelectionDependencyType SelectionDependencyType { get; set; }
        public View View => (Controller as ViewController)?.View ?? Controller.Frame?.View;

        /// <summary>False when the action needs a single selected object and the view does not have one.</summary>
        public bool Enabled => SelectionDependencyType == SelectionDependencyType.Independent || View?.SelectedObjects.Count == 1;

        /// <summary>Runs the action as a click on its button does.</summary>
        public abstract void DoExecute();
    }
}

namespace DevExpress.ExpressApp.Actions
{
    public class SimpleActionExecuteEventArgs : EventArgs
    {
        /// <summary>
        /// Only the current object is carried here; XAF's execute arguments also give the selected
        /// objects.
        /// </summary>
        public SimpleActionExecuteEventArgs(object currentObject) { CurrentObject = currentObject; }
        public object CurrentObject { get; }
    }

    public partial class SimpleAction : ActionBase
    {
        public SimpleAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) { }

        public event EventHandler<SimpleActionExecuteEventArgs> Execute;

        public override void DoExecute()
        {
            Execute?.Invoke(this, new SimpleActionExecuteEventArgs(View?.CurrentObject));
        }
    }

    public class CustomizePopupWindowParamsEventArgs : EventArgs
    {
        /// <summary>The view the popup shows; the handler sets it.</summary>
        public View View { get; set; }
    }

    public class PopupWindowShowActionExecuteEventArgs : EventArgs
    {
        public PopupWindowShowActionExecuteEventArgs(Window popupWindow) { PopupWindowViewCurrentObject = popupWindow.View?.CurrentObject; }
        public object PopupWindowViewCurrentObject { get; }
    }

    public partial class PopupWindowShowAction : ActionBase
    {
        public PopupWindowShowAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) { }

        public event EventHandler<CustomizePopupWindowParamsEventArgs> CustomizePopupWindowParams;
        public event EventHandler<PopupWindowShowActionExecuteEventArgs> Execute;

        public override void DoExecute()
        {
            var application = Controller.Application;
            var p = new CustomizePopupWindowParamsEventArgs();
            CustomizePopupWindowParams?.Invoke(this, p);
            if (p.View == null) return;
            var window = application.CreateWindow(false);
            window.SetView(p.View);
            if (application.ShowPopupWindow(window))
                Execute?.Invoke(this, new PopupWindowShowActionExecuteEventArgs(window));
            window.Dispose();
        }
    }
}
