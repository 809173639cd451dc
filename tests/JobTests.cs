/*
 * Runs the main form's device and file jobs against a unit served by Device: reading with a login,
 * the login form's password checks, saving .prl and userpars.bin files, loading a .prl file and
 * writing its values back. Fields and Write decode and encode .prl files, which hold compressed
 * UTF-8 text split on ';', so tests can edit saved files field by field and load them again.
 * Message box texts are checked through Ui.Messages, which keeps growing across a test until
 * Ui.Reset.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace Prolink.Tests
{
    /// <summary>The program's own device and file jobs, through MainFrm's handlers.</summary>
    public class JobTests
    {
        /// <summary>
        /// Copies ccs3100.regs to a temp file with extra 'address value' lines appended, so a test
        /// can change registers without touching the shared file.
        /// </summary>
        static string Regs(string extra)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, File.ReadAllText(Path.Combine(Repo.Stubs, "ccs3100.regs")) + extra);
            return path;
        }

        [Fact]
        public void ReadFromDeviceLogsInReadsAllAndTakesTheUnitsOfTheUnit()
        {
            // With registers 9 and 127 set to 1, the read is expected to show PSI for the first
            // parameter and F, with a value of 100.0, for the entry at index 90.
            using (new Device(Regs("9 1\n127 1\n")))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                // Zero pending steps shows that the login form opened and took the queued answer.
                Assert.Equal(0, Ui.Pending);
                Assert.Equal(1, GlbVar.Aktive_Level);
                Assert.Equal("Level : Operator", Ui.Field<BarItem>(frm, "Lbl_Level").Caption);
                Assert.Equal("Device : CCS3100", Ui.Field<BarItem>(frm, "Lbl_Device").Caption);
                Assert.True(Ui.Field<RibbonPageGroup>(frm, "RbnGroup_Device_CCS").Visible);
                Assert.All(GlbVar.List_Parameters, p => Assert.NotEqual("", p.PrmtValue));
                Assert.Equal("PSI", GlbVar.List_Parameters[0].PrmtUnit);
                Assert.Equal("F", GlbVar.List_Parameters[90].PrmtUnit);
                Assert.Equal((100.0).ToString("F1"), GlbVar.List_Parameters[90].PrmtValue);
            }
        }

        [Fact]
        public void LoginTakesFixedAndDynamicPasswordsAndRefusesEmptyAndWrongOnes()
        {
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                var level = Ui.Field<BarStaticItem>(frm, "Lbl_Level");
                // Five steps answer one login form: an empty password gives the first message,
                // 9999 gives the second, and 5202 is taken for Service although the fixed Service
                // password is 2002.
                Ui.Answer(Ui.Login(2, ""), Ui.Click("OK"), Ui.Login(2, "9999"), Ui.Click("OK"), Ui.Login(2, "5202"));
                level.PerformDoubleClick();
                Assert.Equal(new[] { "Please enter your password!", "Wrong password" }, Ui.Messages);
                Assert.Equal(2, GlbVar.Aktive_Level);
                Assert.Equal("Level : Service", level.Caption);
                // Btn_ServisSure stays disabled at Service and is enabled once Factory is reached.
                Assert.False(Ui.Field<BarItem>(frm, "Btn_ServisSure").Enabled);

                Ui.Answer(Ui.Login(3, "3003"));
                level.PerformDoubleClick();
                Assert.Equal(3, GlbVar.Aktive_Level);
                Assert.True(Ui.Field<BarItem>(frm, "Btn_ServisSure").Enabled);
                Ui.Answer(Ui.Login(1, "5101"));
                level.PerformDoubleClick();
                Assert.Equal(1, GlbVar.Aktive_Level);

                // Enter tries the password on key-down; the key-up of the Enter that closes the
                // message box starts no second try.
                using (var login = new LoginFrm(2))
                {
                    login.Show();
                    var box = Ui.Field<TextBox>(login, "Txt_Password");
                    box.Text = "9999";
                    Ui.Messages.Clear();
                    // Two OK answers are queued but only one message may appear; Reset then drops
                    // the unused one.
                    Ui.Answer(Ui.Click("OK"), Ui.Click("OK"));
                    Ui.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                    Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                    Assert.Equal(new[] { "Wrong password" }, Ui.Messages);
                    Ui.Reset();
                }
            }
        }

        internal static string[] Fields(string prl)
        {
            // Decompresses the file, decodes UTF-8 and splits on ';', the inverse of Write.
            return System.Text.Encoding.UTF8.GetString(Function.Decompress(File.ReadAllBytes(prl))).Split(';');
        }

        static void Write(string prl, string[] fields)
        {
            File.WriteAllBytes(prl, Function.Compress(System.Text.Encoding.UTF8.GetBytes(string.Join(";", fields))));
        }

        [Fact]
        public void SaveWritesAPrlFileAndAUserparsBin()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                Ui.Answer(Ui.File(Path.Combine(dir, "unit.prl")), Ui.Click("OK"));
                Ui.Click(frm, "Btn_SaveToFile");
                string[] fields = Fields(Path.Combine(dir, "unit.prl"));
                Assert.Equal("CCS3100", fields[0]);
                Assert.Equal(12 + 4 * 128, fields.Length);
                // After the 12 header fields come four per parameter; for the first parameter,
                // '7,5' is its shown value with a comma decimal sign and '75' the same value as
                // sent to the unit.
                Assert.Equal(new[] { "2", "7,5", "75", "" }, fields.Skip(12).Take(4));

                Ui.Answer(Ui.File(Path.Combine(dir, "other.bin")), Ui.Click("OK"), Ui.Click("OK"));
                Ui.Click(frm, "Btn_SaveToFile");
                // Messages[0] comes from the first save's OK; the second save names other.bin,
                // which is renamed to userpars.bin with this notice.
                Assert.Equal("File name should be 'userpars.bin'\nIt will be changed.", Ui.Messages[1]);
                string[] lines = File.ReadAllLines(Path.Combine(dir, "userpars.bin"));
                Assert.Equal("#PARAMETERS#", lines.First());
                Assert.Equal("#END#", lines.Last());
                Assert.Equal(GlbVar.Parametre_Sayisi() + 1, lines.Length);
                Assert.Contains("P002=75", lines);
                Assert.Contains("P010=0", lines);
                Assert.Contains("P108=?", lines);
                Assert.Contains("P122=1000", lines);
            }
        }

        /// <summary>Reads at Service level and saves a .prl file of the unit, returning its fields.</summary>
        static string[] ReadAndSave(MainFrm frm, string prl)
        {
            // Level 2 is Service, logged in with password 2002 from Session.Read.
            Session.Read(frm, 2);
            Ui.Answer(Ui.File(prl), Ui.Click("OK"));
            Ui.Click(frm, "Btn_SaveToFile");
            return Fields(prl);
        }

        static void Load(MainFrm frm, string prl)
        {
            Ui.Answer(Ui.File(prl));
            Ui.Click(frm, "Btn_LoadFromFile");
        }

        [Fact]
        public void LoadShowsTheFileValuesHighlightsDifferencesAndRefusesAnotherDevice()
        {
            string prl = Path.GetTempFileName() + ".prl";
            // A number format with ',' as the decimal sign under an English interface.
            using (new Culture("de-DE", "en-US"))
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                string[] fields = ReadAndSave(frm, prl);
                // Under de-DE the value text uses ',' as its decimal sign, so this parse reads it
                // as 7.5.
                Assert.Equal(7.5, double.Parse(GlbVar.List_Parameters[0].DefaultValue));
                // Field 13 is the first parameter's shown value and field 14 its unit value;
                // changing both makes the loaded file differ from the unit in row 0 only.
                fields[13] = "8,0";
                fields[14] = "80";
                Write(prl, fields);
                Load(frm, prl);
                Assert.Equal((8.0).ToString("F1"), GlbVar.List_Parameters[0].FilePrmtValue);
                Assert.Equal(80UL, GlbVar.List_Parameters[0].FileModbusValue);
                Assert.Equal(GlbVar.List_Parameters[1].PrmtValue, GlbVar.List_Parameters[1].FilePrmtValue);
                Assert.True(Ui.Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "Clm_FilePrmtValue").Visible);
                Assert.True(Ui.Field<BarItem>(frm, "Btn_WriteAllParameters").Enabled);
                DataGridView rows = Ui.Rows(frm);
                // The differing row is drawn bold, while an unchanged row keeps no font of its
                // own.
                Assert.True(rows.Rows[0].DefaultCellStyle.Font.Bold);
                Assert.Null(rows.Rows[1].DefaultCellStyle.Font);

                fields[0] = "CCS9999";
                Write(prl, fields);
                Ui.Answer(Ui.File(prl), Ui.Click("OK"));
                Ui.Click(frm, "Btn_LoadFromFile");
                // A file naming another device is refused.
                Assert.Equal("File error!", Ui.Messages.Last());

                // A file that is not compressed.
                File.WriteAllText(prl, string.Join(";", fields));
                Ui.Answer(Ui.File(prl), Ui.Click("OK"));
                Ui.Click(frm, "Btn_LoadFromFile");
                // Skip(1) passes over the save's OK message; the uncompressed file fails the same
                // way.
                Assert.Equal(new[] { "File error!", "File error!" }, Ui.Messages.Skip(1));
            }
        }

        [Fact]
        public void WriteAllSendsTheFileValuesAtOrBelowTheLevelButP014()
        {
            string prl = Path.GetTempFileName() + ".prl";
            using (new Culture("en-US", "en-US"))
            using (var device = new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                string[] fields = ReadAndSave(frm, prl);
                // Adds 1 to the unit value of every parameter, taking every fourth field from
                // field 14 on.
                for (int i = 14; i < fields.Length; i += 4) fields[i] = (int.Parse(fields[i]) + 1).ToString();
                Write(prl, fields);
                Load(frm, prl);
                // The unit's own values, 1,000 and more among them, come back as they were.
                Assert.DoesNotContain(GlbVar.List_Parameters, p => p.FilePrmtValue != p.PrmtValue);
                // Yes confirms writing all values.
                Ui.Answer(Ui.Click("Yes"));
                Ui.Click(frm, "Btn_WriteAllParameters");
                var writes = device.Writes();
                foreach (Cls_Parameters p in GlbVar.List_Parameters)
                {
                    // At level 2, each parameter with Level at most 2, except P014, must have been
                    // written with its ModbusValue; every other parameter must be absent from the
                    // write log.
                    if (p.Level <= 2 && p.PrmtNumber != 14) Assert.Equal((int)p.ModbusValue, writes[p.ModbusAddress]);
                    else Assert.False(writes.ContainsKey(p.ModbusAddress), "P" + p.PrmtNumber);
                }
                Assert.True(GlbVar.List_Parameters[0].Change);
                // A successful write clears FileDevice and disables the write button; a new load
                // enables it again.
                Assert.Equal("", GlbVar.FileDevice);
                Assert.False(Ui.Field<BarItem>(frm, "Btn_WriteAllParameters").Enabled);

                // The unit is unplugged once the values are written, while they are read back.
                Load(frm, prl);
                string shown = null;
                WaitFrm wait = null;
                Ui.Answer(Ui.Click("Yes"), Ui.On<WaitFrm>(f =>
                {
                    Label description = Ui.All(f).OfType<Label>().Single(l => l.Text.EndsWith(" ..."));
                    shown = description.Text;
                    wait = f;
                    // Killing the unit once the label reads 'Reading ...' lets the write finish
                    // and makes the read-back fail.
                    description.TextChanged += (s, e) => { if (description.Text == "Reading ...") device.Dispose(); };
                }), Ui.Click("OK"));
                Ui.Click(frm, "Btn_WriteAllParameters");
                Ui.Pump(300);
                // The failed read-back closes the wait form with Cancel and shows the
                // communication error. FileDevice and the write button are kept, so the write can
                // be tried again.
                Assert.Equal(DialogResult.Cancel, wait.DialogResult);
                Assert.Equal("Writing ...", shown);
                Assert.Equal("Communication error!", Ui.Messages.Last());
                Assert.Equal("CCS3100", GlbVar.FileDevice);
                Assert.True(Ui.Field<BarItem>(frm, "Btn_WriteAllParameters").Enabled);
            }
        }
    }
}
