/*
 * Holds two database connection strings and process-wide static slots for the running application
 * and current user.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Dashboards;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

namespace JalmeFen.Module
{
    public static class Consts
    {
        /// <summary>
        /// Const values are compiled into each referencing assembly, so changing them requires
        /// rebuilding those assemblies.
        /// </summary>
        public const string ConnectionStringEskiSirket = "server=192.168.10.11;uid=dashuser;pwd=YOUR_PASSWORD;database=DorlariaDB_V16_SAMPLECO2019";
		public const string ConnectionString = "server=192.168.10.11;uid=dashuser;pwd=YOUR_PASSWORD;database=DorlariaDB_V16_SAMPLECO2022";


		public static XafApplication Application { get; set; }
        /// <summary>
        /// Only this assembly can assign it; readers must cast the object.
        /// </summary>
        public static object CurrentUser { get; internal set; }

    }
}
