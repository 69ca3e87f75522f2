// Stand-in for SAP Crystal Reports, which cannot be had here: only the types and members the
// application calls. An .rpt is a text file whose first line is the report title; export writes a
// plain PDF (Helvetica, no layout) with the title and the data-source rows as "column: value" lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Only PortableDocFormat exists in this stub, while the real Crystal Reports enum also offers
    /// formats such as Excel and Word.
    /// </summary>
    public enum ExportFormatType { PortableDocFormat }
    public class ExportOptions { }
    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(20);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        internal string Title = "";
        internal List<KeyValuePair<string, string>[]> Rows = new List<KeyValuePair<string, string>[]>();

        public void Load(string filename)
        {
            using (StreamReader r = new StreamReader(filename)) Title = r.ReadLine() ?? "";
        }

        public void SetDataSource(object dataSource)
        {
            Rows.Clear();
            if (dataSource is DataSet) foreach (DataTable t in ((DataSet)dataSource).Tables) Add(t);
            else if (dataSource is DataTable) Add((DataTable)dataSource);
            else foreach (object o in (IEnumerable)dataSource)
                Rows.Add(Array.ConvertAll(o.GetType().GetProperties(), p => Cell(p.Name, p.GetValue(o, null))));
        }

        void Add(DataTable t)
        {
            foreach (DataRow r in t.Rows)
            {
                KeyValuePair<string, string>[] row = new KeyValuePair<string, string>[t.Columns.Count];
                for (int i = 0; i < row.Length; i++) row[i] = Cell(t.Columns[i].ColumnName, r[i]);
                Rows.Add(row);
            }
        }

        static KeyValuePair<string, string> Cell(string name, object value)
        {
            return new KeyValuePair<string, string>(name, Convert.ToString(value));
        }

        /// <summary>
        /// The formatType argument is ignored, here and in ExportToHttpResponse, so a PDF is always
        /// produced whatever format is asked for.
        /// </summary>
        public void ExportToDisk(CrystalDecisions.Shared.ExportFormatType formatType, string fileName)
        {
            File.WriteAllBytes(fileName, Pdf());
        }

        public void ExportToHttpResponse(CrystalDecisions.Shared.ExportFormatType formatType, HttpResponse response, bool asAttachment, string attachmentName)
        {
            byte[] pdf = Pdf();
            response.Clear();
            response.ContentType = "application/pdf";
            if (asAttachment) response.AddHeader("Content-Disposition", "attachment; filename=\"" + attachmentName + ".pdf\"");
            response.BinaryWrite(pdf);
            response.End();
        }

        byte[] Pdf()
        {
            List<string> lines = new List<string> { Title, "" };
            foreach (KeyValuePair<string, string>[] row in Rows)
            {
                foreach (KeyValuePair<string, string> c in row)
                {
                    string s = c.Key + ": " + c.Value;
                    for (int i = 0; i < s.Length; i += 75) lines.Add(s.Substring(i, Math.Min(75, s.Length - i)));
                }
                lines.Add("");
            }
            List<string> objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", "",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < lines.Count; p += 56)
            {
                StringBuilder c = new StringBuilder("BT /F1 10 Tf 13 TL 40 800 Td\n");
                for (int i = p; i < Math.Min(p + 56, lines.Count); i++) c.Append('(').Append(Escape(lines[i])).Append(") Tj T*\n");
                c.Append("ET");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count + 2) + " 0 R >>");
                kids.Append(objs.Count).Append(" 0 R ");
                objs.Add("<< /Length " + c.Length + " >>\nstream\n" + c + "\nendstream");
            }
            objs[1] = "<< /Type /Pages /Kids [" + kids + "] /Count " + (objs.Count - 3) / 2 + " >>";
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] bytes = new byte[pdf.Length];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)pdf[i];
            return bytes;
        }

        // One byte per character: Latin-1 only, other characters become '?'.
        static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\\' || ch == '(' || ch == ')') sb.Append('\\');
                sb.Append(ch < ' ' ? ' ' : ch > '\u00ff' || (ch >= '\u007f' && ch < '\u00a0') ? '?' : ch);
            }
            return sb.ToString();
        }
    }

    public class ReportClass : ReportDocument { }
}

namespace CrystalDecisions.Web
{
    public class CrystalReportViewer : WebControl
    {
        public CrystalReportViewer() : base(HtmlTextWriterTag.Div) { }

        public object ReportSource { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            // Any other ReportSource, such as a report file path or an ICachedReport, renders
            // nothing in this stub, while the real viewer loads and shows those too.
            if (ReportSource is ReportDocument) base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ReportDocument r = (ReportDocument)ReportSource;
            writer.Write("<h3>" + HttpUtility.HtmlEncode(r.Title) + "</h3><table border=\"1\">");
            for (int i = 0; i < r.Rows.Count; i++)
            {
                if (i == 0)
                {
                    writer.Write("<tr>");
                    foreach (KeyValuePair<string, string> c in r.Rows[0]) writer.Write("<th>" + HttpUtility.HtmlEncode(c.Key) + "</th>");
                    writer.Write("</tr>");
                }
                writer.Write("<tr>");
                foreach (KeyValuePair<string, string> c in r.Rows[i]) writer.Write("<td>" + HttpUtility.HtmlEncode(c.Value) + "</td>");
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }
    }
}
