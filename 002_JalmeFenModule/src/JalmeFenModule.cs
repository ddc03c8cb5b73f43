using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.Xpo;

namespace JalmeFen.Module
{
    /// <summary>
    /// The platform-independent module: exports the business classes of this assembly (by namespace, so
    /// navigation lists Müşteri, Tanımlar, Listeler in that order), and its Setup
    /// makes the application reachable through Consts.Application for the report windows and controllers.
    /// </summary>
    public sealed class JalmeFenModule : ModuleBase
    {
        public JalmeFenModule()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            AdditionalExportedTypes.AddRange(typeof(JalmeFenModule).Assembly.GetTypes()
                .Where(t => t.IsPublic && (typeof(PersistentBase).IsAssignableFrom(t) || t.IsDefined(typeof(NonPersistentAttribute), false)))
                .OrderBy(t => t.Namespace));
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            Consts.Application = application;
        }
    }
}
