/*
 * A non-persistent holder for a single message text, shown in XAF views with the BO_Attention
 * image.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;

namespace JalmeFen.Module.BusinessObjects.NonPersistent
{
    [ImageName("BO_Attention")]
    [NonPersistent]
    public class NPUserMessage
    {
        /// <summary>
        /// Unlimited size makes XAF use a multi-line memo editor for long texts.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string MessageText { get; set; }
    }
}
