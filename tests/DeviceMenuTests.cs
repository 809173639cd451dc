/*
 * Drives the main form's Device menu dialogs against a device started from a register file, and
 * checks both what the dialogs show and what they write back. Each test hands Ui.Answer its
 * answers to the dialogs before the click that opens them. Afterwards it reads the registers the
 * device recorded as written. Text turns those registers back into characters, so string fields
 * can be compared whole. The language test uses no device: it types into the language grid and
 * checks the saved file line by line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace Prolink.Tests
{
    /// <summary>The Device menu's dialogs with the device stand-in.</summary>
    public class DeviceMenuTests
    {
        /// <summary>
        /// Each register gives two characters, low byte first, so count registers give twice as
        /// many characters. For example, 5 registers from 9920 give ten characters: AB98765
        /// followed by three NULs.
        /// </summary>
        static string Text(Device device, int start, int count)
        {
            var writes = device.Writes();
            return new string(Enumerable.Range(start, count).SelectMany(a => new[] { (char)(writes[a] & 0xFF), (char)(writes[a] >> 8) }).ToArray());
        }

        [Fact]
        public void ServiceTimesAreShownAndAResetWritesTheServiceNumber()
        {
            using (var device = new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 3);
                string[] periods = null, left = null;
                // The form is handled only once the sixth remaining-time label has text, so all
                // six values are in place before they are captured. Then the fifth reset button is
                // pressed, and the Yes and Close answers go to the dialogs that follow.
                Ui.Answer(
                    Ui.When<CCS3100_ServisSureFrm>(f => Ui.Field<Label[]>(f, "Lbl_Remaining")[5].Text != "", f =>
                    {
                        periods = Ui.Field<Label[]>(f, "Lbl_Periods").Select(l => l.Text).ToArray();
                        left = Ui.Field<Label[]>(f, "Lbl_Remaining").Select(l => l.Text).ToArray();
                        Ui.Field<Button[]>(f, "Btn_Resets")[4].PerformClick();
                    }),
                    Ui.Click("Yes"),
                    Ui.Click("Close"));
                Ui.Click(frm, "Btn_ServisSure");
                Assert.Equal(new[] { "2500", "20000", "5000", "5000", "2500", "5000" }, periods);
                Assert.Equal(new[] { "1200", "15000", "3100", "2800", "900", "4100" }, left);
                // The reset at index 4 writes the service number 5 to register 106.
                Assert.Equal(5, device.Writes()[106]);
            }
        }

        [Fact]
        public void CustomDataShowsAndWritesTheCustomerFields()
        {
            using (var device = new Device("ccs3200.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 3);
                // The custom data button is visible with this controller's register file.
                Assert.Equal(BarItemVisibility.Always, Ui.Field<BarItem>(frm, "Btn_CustomData").Visibility);
                string[] shown = null;
                Ui.Answer(Ui.When<CCS3200_CustomDataFrm>(f => Ui.Field<TextBox>(f, "Txt_SerialNumber").Text != "", f =>
                {
                    shown = new[] { Ui.Field<TextBox>(f, "Txt_SerialNumber").Text, Ui.Field<TextBox>(f, "Txt_SerialText").Text };
                    Ui.Field<TextBox>(f, "Txt_SerialNumber").Text = "AB98765";
                    Ui.Field<TextBox>(f, "Txt_SerialText").Text = "NEW CUSTOMER";
                    Ui.Field<Button>(f, "Btn_Write").PerformClick();
                }));
                Ui.Click(frm, "Btn_CustomData");
                Assert.Equal(new[] { "SN12345678", "CUSTOMER TEXT 01" }, shown);
                // The seven-character serial is padded with NULs to fill 5 registers (10
                // characters). The customer text is padded to fill 10 registers (20 characters).
                Assert.Equal("AB98765\0\0\0", Text(device, 9920, 5));
                Assert.Equal("NEW CUSTOMER".PadRight(20, '\0'), Text(device, 9925, 10));
            }
        }

        [Fact]
        public void BootMessageIsWrittenAndOfferedAgain()
        {
            using (var device = new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                Ui.Answer(Ui.On<CCS3100_BootMessageFrm>(f =>
                {
                    Ui.Field<TextBox>(f, "Txt_Line_1").Text = "AIR PLANT 2";
                    Ui.Field<TextBox>(f, "Txt_Line_2").Text = "CALL 555-0100";
                    Ui.Field<Button>(f, "Btn_Write").PerformClick();
                }));
                Ui.Click(frm, "Btn_BootMessage");
                // Each boot line is padded with spaces to 16 characters, so the two lines together
                // take 16 registers from 9900.
                Assert.Equal("AIR PLANT 2".PadRight(16) + "CALL 555-0100".PadRight(16), Text(device, 9900, 16));
                // A fresh form shows the second line again, so the written message outlives the
                // form that wrote it.
                using (var again = new CCS3100_BootMessageFrm())
                    Assert.Equal("CALL 555-0100", Ui.Field<TextBox>(again, "Txt_Line_2").Text);
            }
        }

        [Fact]
        public void LanguageFileHasTheNewTextsInTheirRowsAndEnglishElsewhere()
        {
            Session.Clear();
            CCS3100.Parametre_Dil_Yukle();
            // GetTempFileName creates an empty file; adding .bin gives a separate path, which is
            // handed to the save dialog.
            string bin = Path.GetTempFileName() + ".bin";
            using (var frm = new CCS3100_LanguageFrm())
            {
                frm.Show();
                DataGridView grid = Ui.Field<DataGridView>(frm, "Grid_Language");
                foreach (var typed in new[] { Tuple.Create(0, "Guc"), Tuple.Create(5, "A text longer than its row") })
                {
                    // Text is typed into column 4. Row 5's text is longer than its entry's Len, so
                    // its saved line is expected to be cut to that length.
                    grid.CurrentCell = grid.Rows[typed.Item1].Cells[4];
                    grid.BeginEdit(false);
                    grid.EditingControl.Text = typed.Item2;
                    grid.EndEdit();
                }
                Ui.Answer(Ui.File(bin), Ui.Click("OK"));
                Ui.Field<Button>(frm, "Btn_Save").PerformClick();
                Ui.Pump();
            }
            string[] lines = File.ReadAllLines(bin);
            var table = GlbVar.List_Parameters_Language;
            Assert.Equal(table.Count, lines.Length);
            Assert.Equal("#START#", lines[0]);
            Assert.Equal("Guc", lines[2]);
            var sixth = table.Where(t => t.Len != 0).ElementAt(5);
            Assert.Equal("A text longer than its row".Substring(0, sixth.Len), lines[table.IndexOf(sixth)]);
            Assert.Equal(table[3].Txt_Eng, lines[3]);
        }
    }
}
