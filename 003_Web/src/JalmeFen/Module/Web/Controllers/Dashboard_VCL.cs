/*
 * When the dashboard list opens, it keeps only dashboards whose Title starts with the value
 * obtained for the current user name, unless that value is null or "Admin".
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Dashboards.Web;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Data.Filtering;
namespace JalmeFen.Module.Web.Controllers
{
    public class Dashboard_VCL : ObjectViewController<ListView,DashboardData>
    {
        public Dashboard_VCL()
        {
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            using IObjectSpace objectSpace = Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            object o = objectSpace.GetObject<string>(SecuritySystem.CurrentUserName);
            if (o != null)
            {
                if (o.ToString() != "Admin")
                {
                    // The ? is filled from the second Parse argument, so for the value "north" a
                    // Title of "north sales" matches and "sales" does not. The fixed key replaces
                    // any earlier criterion stored under that name.
                    string filter = "StartsWith([Title], ?)";
                    // Create a filter criteria object based on a string:
                    CriteriaOperator filterCriteria = CriteriaOperator.Parse(filter, o.ToString());
                    // Apply filter criteria.
                    View.CollectionSource.Criteria["TargetReadUsers"] = filterCriteria;
                }
            } 
        }
    }
}
