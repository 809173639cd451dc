/*
 * Exports the filtered parameter grid to five file formats through the export button and checks
 * each file's contents. Spreadsheets are read back with NPOI, and the PDF is turned into text by
 * the external pdftotext tool. RTF has its Unicode escapes undone before the row text is searched.
 */
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraBars;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Prolink.Tests
{
    public class ExportTests
    {
        /// <summary>Each format holds the rows the grid shows, with a group filter applied.</summary>
        [Fact]
        public void ExportWritesEachFormatWithTheShownRows()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                Ui.Field<BarSubItem>(frm, "Btn_Filter").ItemLinks.First(l => l.Item.Caption == "Sıcaklık").Item.PerformClick();
                var shown = GlbVar.List_Parameters.Where(p => p.PrmtGroup == "Sıcaklık").ToList();
                var hidden = GlbVar.List_Parameters.First(p => p.PrmtGroup == "Basınç");
                foreach (string ext in new[] { "xls", "xlsx", "rtf", "pdf", "html" })
                {
                    string path = Path.Combine(dir, "grid." + ext);
                    // The save dialog gets the path, then a message box is answered with OK; Reset
                    // afterwards drops any unused step, so each format starts with an empty queue.
                    Ui.Answer(Ui.File(path), Ui.Click("OK"));
                    Ui.Click(frm, "Btn_ExportToFile");
                    Ui.Pump(300);
                    Ui.Reset();
                    Assert.True(File.Exists(path), ext);
                    if (ext.StartsWith("xls"))
                    {
                        using (var file = File.OpenRead(path))
                        {
                            IWorkbook book = ext == "xls" ? (IWorkbook)new HSSFWorkbook(file) : new XSSFWorkbook(file);
                            ISheet sheet = book.GetSheetAt(0);
                            Assert.Equal("P. Number", sheet.GetRow(0).GetCell(0).StringCellValue);
                            // Row 0 holds the headers, so the last row index equals the number of
                            // shown rows.
                            Assert.Equal(shown.Count, sheet.LastRowNum);
                            Assert.Equal(shown.Select(p => p.PrmtNumber.ToString()), Enumerable.Range(1, shown.Count).Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
                        }
                        continue;
                    }
                    string text = ext == "pdf" ? PdfText(path) : File.ReadAllText(path, Encoding.UTF8);
                    if (ext == "pdf") Assert.StartsWith("%PDF", File.ReadAllText(path));
                    if (ext == "rtf") text = RtfDecode(text);
                    Assert.Contains("Sıcaklık1 Yüksek Uyarı", text);
                    // A row from another group must be absent, which shows the filter carried into
                    // the export.
                    Assert.DoesNotContain(hidden.PrmtName, text);
                }
            }
        }

        static string PdfText(string path)
        {
            // Given '-' as its output file, pdftotext writes the text to standard output, which is
            // read here.
            var info = new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (var process = System.Diagnostics.Process.Start(info)) return process.StandardOutput.ReadToEnd();
        }

        static string RtfDecode(string rtf)
        {
            return System.Text.RegularExpressions.Regex.Replace(rtf, @"\\u(-?\d+)\?", m => ((char)(short)int.Parse(m.Groups[1].Value)).ToString());
        }
    }
}
