// Stand-in for the DevExpress grid export (see Editors.cs): writes the rows a grid shows, with
// its captions as headers. rtf and html are written directly as a table.
using System;
using System.IO;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    internal static class Export
    {
        public static void Xls(ShownGrid grid, string path, bool xlsx)
        {
            throw new NotSupportedException("xls export is not written yet");
        }

        public static void Pdf(ShownGrid grid, string path)
        {
            throw new NotSupportedException("pdf export is not written yet");
        }

        public static void Html(ShownGrid grid, string path)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n<table border=\"1\">\n<tr>");
            foreach (string caption in grid.Captions) html.Append("<th>").Append(WebUtility.HtmlEncode(caption)).Append("</th>");
            html.Append("</tr>\n");
            foreach (string[] row in grid.Rows)
            {
                html.Append("<tr>");
                foreach (string cell in row) html.Append("<td>").Append(WebUtility.HtmlEncode(cell)).Append("</td>");
                html.Append("</tr>\n");
            }
            html.Append("</table>\n</body></html>\n");
            File.WriteAllText(path, html.ToString(), new UTF8Encoding(false));
        }

        public static void Rtf(ShownGrid grid, string path)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\n");
            RtfRow(rtf, grid.Captions, @"\b ");
            foreach (string[] row in grid.Rows) RtfRow(rtf, row, "");
            rtf.Append("}\n");
            File.WriteAllText(path, rtf.ToString(), Encoding.ASCII);
        }

        private static void RtfRow(StringBuilder rtf, string[] cells, string style)
        {
            rtf.Append(@"\trowd");
            for (int i = 1; i <= cells.Length; i++) rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(i * 1800);
            rtf.Append("\n");
            foreach (string cell in cells) rtf.Append(@"\pard\intbl ").Append(style).Append(RtfText(cell)).Append(@"\b0\cell ");
            rtf.Append("\\row\n");
        }

        /// <summary>RTF escapes, with characters beyond ASCII as \uN?.</summary>
        private static string RtfText(string text)
        {
            var result = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') result.Append('\\').Append(c);
                else if (c == '\n') result.Append(@"\line ");
                else if (c > 127) result.Append(@"\u").Append((short)c).Append('?');
                else result.Append(c);
            }
            return result.ToString();
        }
    }
}
