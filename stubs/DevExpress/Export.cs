// Stand-in for the DevExpress grid export (see Editors.cs): writes the rows a grid shows, with
// its captions as headers. xls and xlsx hand on to NPOI, pdf to PDFsharp; rtf and html are
// written directly as a table.
using System;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Every cell is written as a plain string with default styling, whereas DevExpress's export
    /// also carries the grid's column widths and cell formatting into the sheet.
    /// </summary>
    internal static class Export
    {
        public static void Xls(ShownGrid grid, string path, bool xlsx)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Parameters");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < grid.Captions.Length; c++) header.CreateCell(c).SetCellValue(grid.Captions[c]);
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < grid.Rows[r].Length; c++) row.CreateCell(c).SetCellValue(grid.Rows[r][c]);
            }
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write)) book.Write(file);
        }

        /// <summary>The rows as a table on A4 landscape pages, the header repeated on each page.</summary>
        public static void Pdf(ShownGrid grid, string path)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuFonts();
            var document = new PdfDocument();
            var font = new XFont("DejaVu Sans", 8);
            var bold = new XFont("DejaVu Sans", 8, XFontStyleEx.Bold);
            double width = 800.0 / Math.Max(1, grid.Captions.Length), line = 14;
            PdfPage page = null;
            XGraphics gfx = null;
            double y = 0;
            for (int r = -1; r < grid.Rows.Count; r++)
            {
                if (gfx == null || y > 560)
                {
                    gfx?.Dispose();
                    page = document.AddPage();
                    page.Width = XUnit.FromPoint(842);
                    page.Height = XUnit.FromPoint(595);
                    gfx = XGraphics.FromPdfPage(page);
                    y = 20;
                    for (int c = 0; c < grid.Captions.Length; c++) gfx.DrawString(grid.Captions[c], bold, XBrushes.Black, new XRect(20 + c * width, y, width - 4, line), XStringFormats.TopLeft);
                    y += line;
                    if (r == -1) continue;
                }
                if (r == -1) continue;
                for (int c = 0; c < grid.Rows[r].Length; c++) gfx.DrawString(grid.Rows[r][c], font, XBrushes.Black, new XRect(20 + c * width, y, width - 4, line), XStringFormats.TopLeft);
                y += line;
            }
            gfx?.Dispose();
            document.Save(path);
        }

        /// <summary>PDFsharp's fonts from the machine's DejaVu Sans files.</summary>
        private class DejaVuFonts : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
            }
        }

        public static void Html(ShownGrid grid, string path)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n<table border=\"1\">\n<tr>");
            foreach (string caption in grid.Captions) html.Append("<th>").Append(Encode(caption)).Append("</th>");
            html.Append("</tr>\n");
            foreach (string[] row in grid.Rows)
            {
                html.Append("<tr>");
                foreach (string cell in row) html.Append("<td>").Append(Encode(cell)).Append("</td>");
                html.Append("</tr>\n");
            }
            html.Append("</table>\n</body></html>\n");
            File.WriteAllText(path, html.ToString(), new UTF8Encoding(false));
        }

        private static string Encode(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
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
