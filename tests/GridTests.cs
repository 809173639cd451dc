/*
 * Drives the main form's parameter grid after a read at Operator level. It clicks filter menu
 * items and compares the shown rows with the parameter list. It sets and clears a row's user note
 * and round-trips the note through a .prl file. It also edits a value by double-click through
 * NewValueFrm, checking the range message and the register write. Dialogs are answered by steps
 * queued with Ui.Answer before the action that opens them.
 */
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Prolink.Tests
{
    /// <summary>The jobs on the parameter grid: filters, notes and editing one value.</summary>
    public class GridTests
    {
        /// <summary>
        /// Reads column 0 of each displayed row of the grid view; the tests compare these with
        /// Cls_Parameters.Index values.
        /// </summary>
        static int[] Shown(MainFrm frm)
        {
            var view = Ui.Field<GridView>(frm, "GridView_Parameters");
            return Enumerable.Range(0, Ui.Rows(frm).Rows.Count).Select(i => (int)view.GetRowCellValue(i, view.Columns[0])).ToArray();
        }

        static void Filter(MainFrm frm, string caption)
        {
            Ui.Field<BarSubItem>(frm, "Btn_Filter").ItemLinks.First(l => l.Item.Caption == caption).Item.PerformClick();
            // Pumping lets the filter apply before the rows are read.
            Ui.Pump();
        }

        [Fact]
        public void FilterMenuLeavesTheMatchingRows()
        {
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                Filter(frm, "Sıcaklık");
                Assert.Equal(GlbVar.List_Parameters.Where(p => p.PrmtGroup == "Sıcaklık").Select(p => p.Index), Shown(frm));
                Filter(frm, "My Level");
                // The read logged in at level 1, so My Level keeps the parameters whose Level is
                // at most 1.
                Assert.Equal(GlbVar.List_Parameters.Where(p => p.Level <= 1).Select(p => p.Index), Shown(frm));
                Filter(frm, "Different Default Value");
                Assert.Equal(GlbVar.List_Parameters.Where(p => p.DefaultValue != p.PrmtValue).Select(p => p.Index), Shown(frm));
                // The stand-in holds its defaults, values of 1,000 and more among them.
                Assert.DoesNotContain(Shown(frm), i => GlbVar.List_Parameters[i].ModbusValue >= 1000);
                Filter(frm, "All Parameters");
                Assert.Equal(GlbVar.List_Parameters.Select(p => p.Index), Shown(frm));
            }
        }

        [Fact]
        public void UserNoteShowsItsIconAndSurvivesSaveAndLoad()
        {
            string prl = Path.GetTempFileName() + ".prl";
            using (new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                var column = Ui.Field<GridColumn>(frm, "Clm_UserMessage");
                Ui.Answer(Ui.On<UserMessageFrm>(f =>
                {
                    Ui.Field<TextBox>(f, "Txt_UserMessage").Text = "check the valve; then the filter";
                    Ui.Field<Button>(f, "Btn_Save").PerformClick();
                }));
                Ui.Click(frm, "Btn_UserMessage");
                Assert.True(column.Visible);
                // The note's row gets an image in the note column, and the column is shown once a
                // note exists.
                Assert.IsAssignableFrom<Image>(Ui.Rows(frm).Rows[0].Cells[column.VisibleIndex].Value);

                Ui.Answer(Ui.File(prl), Ui.Click("OK"));
                Ui.Click(frm, "Btn_SaveToFile");
                // There are 12 header fields plus 4 for each of the 128 parameters; the ';' inside
                // the note must not add a field, even though ';' splits the fields.
                Assert.Equal(12 + 4 * 128, JobTests.Fields(prl).Length);
                // Clearing the note and icon in memory means the load alone must bring both back.
                GlbVar.List_Parameters[0].UserMessage = "";
                GlbVar.List_Parameters[0].Img = null;
                Ui.Answer(Ui.File(prl));
                Ui.Click(frm, "Btn_LoadFromFile");
                Assert.Equal("check the valve; then the filter", GlbVar.List_Parameters[0].UserMessage);
                Assert.NotNull(GlbVar.List_Parameters[0].Img);

                Ui.Answer(Ui.On<UserMessageFrm>(f =>
                {
                    Ui.Field<TextBox>(f, "Txt_UserMessage").Text = "";
                    Ui.Field<Button>(f, "Btn_Save").PerformClick();
                }));
                Ui.Click(frm, "Btn_UserMessage");
                // Saving an empty note removes the icon, and with no notes left the column hides
                // again.
                Assert.Null(GlbVar.List_Parameters[0].Img);
                Assert.False(column.Visible);
            }
        }

        [Fact]
        public void DoubleClickedRowTakesANewValueWithinItsLimits()
        {
            using (var device = new Device("ccs3100.regs"))
            using (MainFrm frm = Session.Main())
            {
                Session.Read(frm, 1);
                DataGridView rows = Ui.Rows(frm);
                Rectangle cell = rows.GetCellDisplayRectangle(1, 0, false);
                // It starts true so that the assertion fails if the second dialog never opens.
                bool sentEarly = true;
                // Three steps run in order: 16.5, which is out of range, is entered; the range
                // message is closed; the reopened dialog records whether register 1 was already
                // written, then gets 8.5.
                Ui.Answer(
                    Ui.On<NewValueFrm>(f => { Ui.Field<TextBox>(f, "Txt_NewValue").Text = "16.5"; Ui.Field<Button>(f, "Btn_OK").PerformClick(); }),
                    Ui.Click("OK"),
                    Ui.On<NewValueFrm>(f =>
                    {
                        sentEarly = device.Writes().ContainsKey(1);
                        Ui.Field<TextBox>(f, "Txt_NewValue").Text = "8.5";
                        Ui.Field<Button>(f, "Btn_OK").PerformClick();
                    }));
                // A mouse-down inside the cell at column 1, row 0, followed by a double-click
                // there, matches the way a user's double-click arrives.
                Ui.Raise(rows, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
                Ui.Raise(rows, "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
                Assert.Equal(0, Ui.Pending);
                Assert.StartsWith("The value must be between", Ui.Messages.Single());
                Assert.False(sentEarly);
                // 8.5 with one decimal place goes to the unit as 85.
                Assert.Equal(85, device.Writes()[1]);
                Assert.Equal((8.5).ToString("F1"), GlbVar.List_Parameters[0].PrmtValue);
                Assert.True(GlbVar.List_Parameters[0].Change);
            }
        }
    }
}
