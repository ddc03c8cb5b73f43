// Stand-in for XAF's WinForms action containers (the toolbar of a window): each action of the
// frame's active controllers becomes a button; pressing it runs the action (its Execute handlers),
// and the button is enabled only when the selection fits the action.
using System;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public static class ActionButtons
    {
        public static void Add(ToolStrip toolbar, Frame frame, WinApplication application, Action afterExecute = null)
        {
            var actions = frame.ActiveActions;
            if (actions.Count > 0) toolbar.Items.Add(new ToolStripSeparator());
            foreach (var action in actions)
            {
                var button = new ToolStripButton(action.Caption) { Name = action.Id, Enabled = action.Enabled };
                button.Click += (s, e) =>
                {
                    try { action.DoExecute(); }
                    catch (Exception ex) { application.HandleException(ex); }
                    afterExecute?.Invoke();
                };
                toolbar.Items.Add(button);
                if (frame.View != null) frame.View.SelectionChanged += (s, e) => button.Enabled = action.Enabled;
            }
        }
    }
}
