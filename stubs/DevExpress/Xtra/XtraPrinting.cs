// Stand-in for DevExpress.XtraPrinting (printing library): a PrintableComponentLink hands its grid to a
// PrintingSystem, whose ExportToPdf writes that grid's rows through the grid's PDF export.
using System.ComponentModel;
using DevExpress.XtraGrid;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettings { public bool Landscape { get; set; } }

    public class PrintingSystem
    {
        internal PrintableComponentLink Link;
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public void ExportToPdf(string filePath) => ((GridControl)Link.Component).ExportToPdf(filePath);
    }

    public class PrintableComponentLink
    {
        public IComponent Component { get; set; }
        public bool Landscape { get; set; }
        public void CreateDocument(PrintingSystem ps) { ps.Link = this; }
    }
}
