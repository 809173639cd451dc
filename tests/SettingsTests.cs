/*
 * Tests drive MainFrm through its program settings, shortcut and skin dialogs, then check both the
 * live window and what is kept in Settings.Default. Each dialog is answered by a handler
 * registered before the click that opens it; the handler fills the fields and presses Save. To
 * check what is kept, a test reloads Settings.Default and often builds a second MainFrm that must
 * pick up the stored value. The tests share global state in GlbVar and Settings.Default.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using Prolink.Properties;
using Xunit;

namespace Prolink.Tests
{
    /// <summary>Program settings, shortcuts and skins, through MainFrm.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Builds the answer for ProgramSettingFrm: it sets the timeout and full-screen fields,
        /// then presses Save.
        /// </summary>
        static System.Func<Form, System.Action> SaveSettings(decimal timeOut, bool fullScreen)
        {
            return Ui.On<ProgramSettingFrm>(f =>
            {
                Ui.Field<NumericUpDown>(f, "Txt_TimeOut").Value = timeOut;
                Ui.Field<CheckBox>(f, "Chk_FullScreen").Checked = fullScreen;
                Ui.Field<Button>(f, "Btn_Save").PerformClick();
            });
        }

        [Fact]
        public void TimeOutSetInTheSettingsEndsTheSession()
        {
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                Ui.Answer(SaveSettings(2, false));
                Ui.Click(frm, "Btn_ProgramSetting");
                Assert.Equal(2, GlbVar.TimeOut);
                // The filter menu is filled while the device is connected, so finding it empty
                // below shows that the timeout cleared it.
                Assert.NotEmpty(Ui.Field<BarSubItem>(frm, "Btn_Filter").ItemLinks);
                // With a timeout of 2, the test waits for Aktive_Level to reach 0, then expects
                // device, port, label, filter menu and CCS group to be reset.
                Ui.Until(() => GlbVar.Aktive_Level == 0);
                Assert.Equal("", GlbVar.Device);
                Assert.Equal("", GlbVar.Port_Name);
                Assert.Equal("", Ui.Field<BarItem>(frm, "Lbl_Device").Caption);
                Assert.Empty(Ui.Field<BarSubItem>(frm, "Btn_Filter").ItemLinks);
                Assert.False(Ui.Field<RibbonPageGroup>(frm, "RbnGroup_Device_CCS").Visible);
            }
        }

        [Fact]
        public void FullScreenSetInTheSettingsTakesTheNextStartWithItsExit()
        {
            using (MainFrm frm = Session.Main())
            {
                Ui.Answer(SaveSettings(300, true));
                Ui.Click(frm, "Btn_ProgramSetting");
                // The saved full-screen choice leaves the running window as it is, still with a
                // sizable border.
                Assert.Equal(FormBorderStyle.Sizable, frm.FormBorderStyle);
            }
            // Reload rereads the stored settings, so the flag seen here must have been written by
            // Save and not only held in memory.
            Settings.Default.Reload();
            Assert.True(Settings.Default.FullScreen);
            using (var next = new MainFrm())
            {
                next.Show();
                Ui.Pump();
                Assert.Equal(FormBorderStyle.None, next.FormBorderStyle);
                Assert.Equal(Screen.PrimaryScreen.Bounds, next.Bounds);
                Assert.True(Ui.Field<RibbonPageGroup>(next, "RbnGroup_Exit").Visible);
                Ui.Click(next, "Btn_Exit");
                // The wait lets the exit take effect before Visible is checked.
                Ui.Pump(300);
                Assert.False(next.Visible);
            }
            // Application.Exit leaves a quit message for the next modal loop: a dialog that would
            // close itself takes it, so later tests keep their dialogs.
            using (var absorb = new Form())
            using (var close = new Timer { Interval = 1000 })
            {
                close.Tick += (s, e) => absorb.Close();
                close.Start();
                absorb.ShowDialog();
            }
        }

        [Fact]
        public void ShortcutGivenInItsDialogRunsTheButtonAndIsKept()
        {
            using (MainFrm frm = Session.Main())
            {
                Ui.Answer(Ui.On<ShortcutFrm>(f =>
                {
                    // Combo box 4 is the one bound to F5, as the assertion on Shortcut_F5 shows.
                    Ui.Field<ComboBox[]>(f, "Cmb_Keys")[4].SelectedItem = "Program Settings";
                    Ui.Field<Button>(f, "Btn_Save").PerformClick();
                }));
                Ui.Click(frm, "Btn_Shortcut");
                Settings.Default.Reload();
                Assert.Equal("Program Settings", Settings.Default.Shortcut_F5);

                bool opened = false;
                // The flag proves that F5 opened the settings dialog, and the handler closes the
                // dialog so the key handling can return.
                Ui.Answer(Ui.On<ProgramSettingFrm>(f => { opened = true; f.Close(); }));
                Ui.Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.F5));
                Assert.True(opened);
            }
        }

        [Fact]
        public void SkinPickedInTheGalleryIsKeptForTheNextStart()
        {
            using (MainFrm frm = Session.Main())
            {
                var gallery = Ui.Field<RibbonGalleryBarItem>(frm, "RbnGallery_Thema").Gallery;
                GalleryItem[] items = gallery.Groups.SelectMany(g => g.Items).ToArray();
                Assert.False(items.First(i => i.Caption == "VS2010").Visible);
                items.First(i => i.Caption == "Money Twins").PerformClick();
                Assert.Equal("Money Twins", frm.LookAndFeel.ActiveSkinName);
                frm.Close();
            }
            Settings.Default.Reload();
            Assert.Equal("Money Twins", Settings.Default.Thema);
            // Setting the default skin to another one means the next window can only show Money
            // Twins by reading it from the settings.
            new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel.SkinName = "Sharp";
            using (var next = new MainFrm())
                Assert.Equal("Money Twins", next.LookAndFeel.ActiveSkinName);
        }
    }
}
