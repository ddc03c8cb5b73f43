// Stand-in for the export and printing part of DevExpress.XtraGrid: the grid writes the rows it shows,
// under its shown columns' captions and display formats, as CSV, TXT, HTML and RTF directly, as XLS and
// XLSX through NPOI, and as PDF through the small text PDF writer below (Courier, one band of columns
// per page width); preview and print lay out the same text pages through WinForms printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        // Captions and the formatted cell texts of the shown rows and columns, plus the raw values.
        void Table(out List<string> headers, out List<string[]> cells, out List<object[]> values)
        {
            var cols = ShownColumns();
            headers = cols.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption).ToList();
            cells = new List<string[]>();
            values = new List<object[]>();
            foreach (var row in Rows())
            {
                var v = cols.Select(c => GetValue(row, c.FieldName)).ToArray();
                values.Add(v);
                cells.Add(v.Select((x, i) => cols[i].DisplayFormat.Format(x)).ToArray());
            }
        }

        static readonly Encoding Utf8Bom = new UTF8Encoding(true);

        static string Delimited(string s, string sep) =>
            s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;

        void WriteDelimited(string path, string sep)
        {
            Table(out var headers, out var cells, out _);
            var sb = new StringBuilder();
            sb.Append(string.Join(sep, headers.Select(h => Delimited(h, sep)))).Append("\r\n");
            foreach (var r in cells) sb.Append(string.Join(sep, r.Select(c => Delimited(c, sep)))).Append("\r\n");
            File.WriteAllText(path, sb.ToString(), Utf8Bom);
        }

        public void ExportToCsv(string filePath) => WriteDelimited(filePath, ",");

        public void ExportToText(string filePath) => WriteDelimited(filePath, "\t");

        static string Html(string s) => s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");

        public void ExportToHtml(string filePath)
        {
            Table(out var headers, out var cells, out _);
            var sb = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(Html(FindForm()?.Text ?? Name)).Append("</title></head><body>\r\n<table border=\"1\" cellspacing=\"0\">\r\n<tr>");
            foreach (var h in headers) sb.Append("<th>").Append(Html(h)).Append("</th>");
            sb.Append("</tr>\r\n");
            foreach (var r in cells)
            {
                sb.Append("<tr>");
                foreach (var c in r) sb.Append("<td>").Append(Html(c)).Append("</td>");
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table>\r\n</body></html>\r\n");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }

        static string Rtf(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch < 128) sb.Append(ch);
                else sb.Append("\\u").Append((short)ch).Append('?');
            }
            return sb.ToString();
        }

        public void ExportToRtf(string filePath)
        {
            Table(out var headers, out var cells, out _);
            int width = Math.Max(900, 14000 / Math.Max(1, headers.Count));
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\paperw16838\\paperh11906\\landscape\\f0\\fs14\r\n");
            void Row(IList<string> r, bool bold)
            {
                sb.Append("\\trowd\\trgaph40");
                for (int i = 0; i < r.Count; i++) sb.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx").Append(width * (i + 1));
                sb.Append("\r\n");
                foreach (var c in r) sb.Append("\\pard\\intbl").Append(bold ? "\\b " : " ").Append(Rtf(c)).Append(bold ? "\\b0" : "").Append("\\cell ");
                sb.Append("\\row\r\n");
            }
            Row(headers, true);
            foreach (var r in cells) Row(r, false);
            sb.Append("\\pard\\par}\r\n");
            File.WriteAllText(filePath, sb.ToString(), Encoding.ASCII);
        }

        public void ExportToXls(string filePath) => WriteWorkbook(filePath, new HSSFWorkbook());

        public void ExportToXlsx(string filePath) => WriteWorkbook(filePath, new XSSFWorkbook());

        void WriteWorkbook(string filePath, IWorkbook book)
        {
            Table(out var headers, out var cells, out var values);
            var sheet = book.CreateSheet("Sheet");
            var bold = book.CreateCellStyle();
            var font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            var date = book.CreateCellStyle();
            // Every date cell gets this one fixed format, whatever the column's display format,
            // and numbers are written as raw values without the column's format. XtraGrid's
            // data-aware Excel export carries the column's display format over into the cell
            // format.
            date.DataFormat = book.CreateDataFormat().GetFormat("dd.mm.yyyy");
            var head = sheet.CreateRow(0);
            for (int i = 0; i < headers.Count; i++) { var c = head.CreateCell(i); c.SetCellValue(headers[i]); c.CellStyle = bold; }
            for (int r = 0; r < values.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int i = 0; i < headers.Count; i++)
                {
                    var v = values[r][i];
                    var cell = row.CreateCell(i);
                    if (v == null || v is DBNull) continue;
                    if (v is DateTime d) { cell.SetCellValue(d); cell.CellStyle = date; }
                    else if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(cells[r][i]);
                }
            }
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
            book.Close();
        }

        // Text pages: each band of columns that fits the page width, split into pages of rows.
        internal List<List<string>> TextPages(int charsPerLine, int linesPerPage)
        {
            Table(out var headers, out var cells, out _);
            // Each column is at most 30 characters wide, and longer texts are cut off in the PDF
            // and printed pages. The DevExpress export draws the grid's cells in full.
            var widths = headers.Select((h, i) => Math.Min(30, Math.Max(h.Length, cells.Count == 0 ? 0 : cells.Max(r => r[i].Length)))).ToList();
            string Cut(string s, int w) => s.Length > w ? s.Substring(0, w) : s.PadRight(w);
            var pages = new List<List<string>>();
            int start = 0;
            do
            {
                int end = start, used = 0;
                while (end < widths.Count && (end == start || used + widths[end] + 3 <= charsPerLine)) used += widths[end++] + 3;
                var band = Enumerable.Range(start, end - start).ToList();
                string Line(IList<string> r) => string.Join(" | ", band.Select(i => Cut(r[i], widths[i]))).TrimEnd();
                string head = Line(headers), rule = new string('-', Math.Min(charsPerLine, Math.Max(1, head.Length)));
                int rowsPerPage = Math.Max(1, linesPerPage - 2), done = 0;
                do
                {
                    var page = new List<string> { head, rule };
                    page.AddRange(cells.Skip(done).Take(rowsPerPage).Select(Line));
                    pages.Add(page);
                    done += rowsPerPage;
                } while (done < cells.Count);
                start = end;
            } while (start < widths.Count);
            return pages;
        }

        const float PdfFontSize = 7f, PageW = 842f, PageH = 595f, PdfMargin = 30f;

        /// <summary>
        /// The PDF uses unembedded Courier, so any character outside WinAnsi and the six extra
        /// letters comes out as '?'. The DevExpress PDF export embeds the fonts it draws with.
        /// </summary>
        public void ExportToPdf(string filePath) => PdfWriter.Write(filePath, TextPages(
            (int)((PageW - 2 * PdfMargin) / (PdfFontSize * 0.6f)), (int)((PageH - 2 * PdfMargin) / (PdfFontSize * 1.2f))), PdfFontSize, PageW, PageH, PdfMargin);

        PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument { DocumentName = FindForm()?.Text ?? Name };
            var font = new Font(System.Drawing.FontFamily.GenericMonospace, PdfFontSize);
            List<List<string>> pages = null;
            int next = 0;
            doc.BeginPrint += (s, e) => { pages = null; next = 0; };
            doc.PrintPage += (s, e) =>
            {
                // Laid out in points, the unit Mono's printer graphics draws text in whatever the page unit;
                // the margins come in hundredths of an inch.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                var m = e.MarginBounds;
                var area = new RectangleF(m.Left * 0.72f, m.Top * 0.72f, m.Width * 0.72f, m.Height * 0.72f);
                float lineH = font.GetHeight(e.Graphics), charW = e.Graphics.MeasureString(new string('M', 20), font).Width / 20f;
                if (pages == null) pages = TextPages(Math.Max(20, (int)(area.Width / charW)), Math.Max(3, (int)(area.Height / lineH)));
                float y = area.Top;
                foreach (var line in pages[next]) { e.Graphics.DrawString(line, font, Brushes.Black, area.Left, y); y += lineH; }
                next++;
                e.HasMorePages = next < pages.Count;
            };
            return doc;
        }

        public void ShowPrintPreview()
        {
            // This is the WinForms preview dialog showing plain monospaced text pages. XtraGrid's
            // preview shows the grid as drawn, through the DevExpress printing system.
            using (var doc = CreatePrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 1000, Height = 700 })
                dlg.ShowDialog(FindForm());
        }

        public void Print()
        {
            using (var doc = CreatePrintDocument()) doc.Print();
        }
    }

    // Writes text pages as a PDF with the standard Courier font, WinAnsi encoding and the Turkish letters
    // WinAnsi lacks mapped onto unused codes.
    static class PdfWriter
    {
        static readonly Dictionary<char, byte> Extra = new Dictionary<char, byte>
        { ['Ğ'] = 0x81, ['ğ'] = 0x8D, ['İ'] = 0x8F, ['ı'] = 0x90, ['Ş'] = 0x9D, ['ş'] = 0x7F };
        static readonly Encoding Ansi = Encoding.GetEncoding(1252, new EncoderReplacementFallback("?"), DecoderFallback.ReplacementFallback);

        static byte[] Text(string s)
        {
            var bytes = new List<byte>();
            foreach (char ch in s)
            {
                byte b;
                if (!Extra.TryGetValue(ch, out b)) b = Ansi.GetBytes(ch.ToString())[0];
                if (b == '(' || b == ')' || b == '\\') bytes.Add((byte)'\\');
                bytes.Add(b);
            }
            return bytes.ToArray();
        }

        public static void Write(string path, List<List<string>> pages, float fontSize, float w, float h, float margin)
        {
            var objects = new List<byte[]>();
            byte[] A(string s) => Encoding.ASCII.GetBytes(s);
            objects.Add(A("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(null); // pages, filled below
            objects.Add(A("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding " +
                          "/Differences [127 /scedilla 129 /Gbreve 141 /gbreve 143 /Idotaccent 144 /dotlessi 157 /Scedilla] >> >>"));
            var kids = new List<int>();
            string F(float f) => f.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            foreach (var page in pages)
            {
                var content = new MemoryStream();
                void Put(byte[] b) => content.Write(b, 0, b.Length);
                Put(A("BT /F1 " + F(fontSize) + " Tf " + F(fontSize * 1.2f) + " TL " + F(margin) + " " + F(h - margin - fontSize) + " Td\n"));
                foreach (var line in page) { Put(A("(")); Put(Text(line)); Put(A(") Tj T*\n")); }
                Put(A("ET\n"));
                var body = content.ToArray();
                var stream = new MemoryStream();
                var head = A("<< /Length " + body.Length + " >>\nstream\n");
                stream.Write(head, 0, head.Length); stream.Write(body, 0, body.Length);
                var tail = A("\nendstream"); stream.Write(tail, 0, tail.Length);
                objects.Add(stream.ToArray());
                int contentId = objects.Count;
                objects.Add(A("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(w) + " " + F(h) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentId + " 0 R >>"));
                kids.Add(objects.Count);
            }
            objects[1] = A("<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>");
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                void Put(byte[] b) => fs.Write(b, 0, b.Length);
                Put(A("%PDF-1.4\n"));
                var offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(fs.Position);
                    Put(A((i + 1) + " 0 obj\n")); Put(objects[i]); Put(A("\nendobj\n"));
                }
                long xref = fs.Position;
                Put(A("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n"));
                foreach (var o in offsets) Put(A(o.ToString("D10") + " 00000 n \n"));
                Put(A("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n"));
            }
        }
    }
}
