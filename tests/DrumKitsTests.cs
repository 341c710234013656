/*
 * Drives the grid on frmDrumKits as a user would, checking its styling, that typed cells reach the
 * DrumInfo table bound to it, and that edited cells turn bold. It also checks that Global keeps
 * the current DrumInfo. Every edit goes through Type, which selects a cell, opens its editor, sets
 * the text, marks the cell dirty and commits it, then pumps messages so the grid's events have run
 * before the next assertion.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravaLia.Audio.Tools;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DravaLia.Tests
{
    public class DrumKitsTests
    {
        private static void Type(UltraGrid grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Marking the cell dirty makes EndEdit treat the text set on the editing control as a
            // change to commit.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            // DoEvents lets queued events, such as the handlers reacting to the new value, run
            // before the caller asserts.
            Application.DoEvents();
        }

        [Fact]
        public void EditedCellsReachTheDrumInfoAndTurnBold()
        {
            using (frmDrumKits form = new frmDrumKits())
            {
                form.Show();
                Application.DoEvents();
                UltraGrid grid = Ui.Find<UltraGrid>(form).Single();
                // The grid's DataSource is the DrumInfo, and its DataView is the DataTable that
                // the edits are read back from.
                DataTable kits = ((DrumInfo)grid.DataSource).DataView;
                Assert.Equal(new[] { "Kit", "DrumGroup", "Channel" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                UltraGridOverride look = grid.DisplayLayout.Override;
                Assert.Equal(DefaultableBoolean.True, look.HeaderAppearance.FontData.Bold);
                Assert.NotEqual(DefaultableBoolean.True, look.CellAppearance.FontData.Bold);
                Assert.Equal(Color.LightGray, look.RowAlternateAppearance.BackColor2);

                Type(grid, 0, 0, "Standard");
                Type(grid, 2, 0, "9");
                // Moving to a cell in the next row leaves row 0, so its edits are committed before
                // the table is checked.
                grid.CurrentCell = grid[1, 1];
                Application.DoEvents();

                Assert.Equal(1, kits.Rows.Count);
                Assert.Equal("Standard", kits.Rows[0]["Kit"]);
                Assert.Equal(9, kits.Rows[0]["Channel"]);
                // Only the edited cell turns bold. An untouched cell in the same row has no font
                // of its own, so its Style.Font is null.
                Assert.True(grid[0, 0].Style.Font.Bold);
                Assert.Null(grid[1, 0].Style.Font);

                Type(grid, 0, 1, "Jazz");
                Type(grid, 0, 0, "Rock");
                // Row order follows insertion: row 0 is changed in place from "Standard" to "Rock"
                // after "Jazz" was added as row 1, giving Rock then Jazz.
                Assert.Equal(new object[] { "Rock", "Jazz" }, kits.Rows.Cast<DataRow>().Select(r => r["Kit"]));
            }
        }

        [Fact]
        public void CurrentDrumInfoRoundTrips()
        {
            DrumInfo drumInfo = new DrumInfo();
            // Global keeps the current DrumInfo as shared state, and the getter must return the
            // very instance that was set.
            Global.SetCurrentDrumInfo(drumInfo);
            Assert.Same(drumInfo, Global.GetCurrentDrumInfo());
        }
    }
}
