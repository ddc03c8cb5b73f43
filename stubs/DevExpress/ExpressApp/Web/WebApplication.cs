// Stand-in for XAF's ASP.NET host (DevExpress.ExpressApp.Web.WebApplication, .Web.SystemModule).
// No web server or browser here: the web application is the shared XAF application stand-in; showing
// a list page puts the class's list view in the main window (its controllers applied) and renders
// its rows as text; showing a detail page activates the view's controllers, creates its items'
// controls (e.g. the dashboard control) and renders members and items as text.
using System;
using System.Linq;
using System.Text;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Editors
{
    public abstract partial class ViewItem
    {
        /// <summary>What the item's control shows, as text (web pages rendered by the stand-in).</summary>
        public virtual string RenderText() => null;
    }
}

namespace DevExpress.ExpressApp.Web
{
    public class WebApplication : XafApplication
    {
        public Window MainWindow { get; private set; }

        /// <summary>The list page of a class: its list view in the main window.</summary>
        public ListView ShowListView(Type type)
        {
            if (MainWindow == null) MainWindow = CreateWindow(true);
            View old = MainWindow.View;
            ListView view = CreateListView(CreateObjectSpace(type), type);
            MainWindow.SetView(view);
            old?.ObjectSpace.Dispose();
            return view;
        }

        /// <summary>The rows of a list page, one line per object with its visible members.</summary>
        public static string Render(ListView view)
        {
            StringBuilder text = new StringBuilder(view.Caption + Environment.NewLine);
            foreach (object o in view.CollectionSource.List)
                text.AppendLine("  " + string.Join(" | ", view.VisibleMembers.Select(p => CaptionHelper.GetDisplayText(p.GetValue(o, null)))));
            return text.ToString();
        }

        /// <summary>The detail page of an object: its members, then what its items show.</summary>
        public string ShowDetailView(object obj)
        {
            using (IObjectSpace os = CreateObjectSpace(obj.GetType()))
            using (Window window = CreateWindow(false))
            {
                DetailView view = CreateDetailView(os, os.GetObject(obj));
                window.SetView(view);
                StringBuilder text = new StringBuilder(view.Caption + Environment.NewLine);
                foreach (var p in view.VisibleMembers)
                    text.AppendLine(CaptionHelper.GetMemberCaption(view.ObjectType, p.Name) + ": " + CaptionHelper.GetDisplayText(p.GetValue(view.CurrentObject, null)));
                foreach (var item in view.Items)
                {
                    item.CreateControl();
                    text.Append(item.RenderText());
                }
                return text.ToString();
            }
        }
    }
}

namespace DevExpress.ExpressApp.Web.SystemModule
{
    public sealed class SystemAspNetModule : ModuleBase
    {
        public SystemAspNetModule() { RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule)); }
    }
}
