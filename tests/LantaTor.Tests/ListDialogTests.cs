/*
 * Exercises the four Reference Data dialogs (telescopes, eyepieces, CCDs and focal reducers), each
 * opened from the main window's menu. A test edits the dialog's bound grid through the helpers
 * here and saves with the dialog's buttons. It then reads the saved XML list and the main window's
 * refilled combos, to see that the change was kept and the deleted row is gone. The helpers move
 * the current cell and type into cells as a user does, because Mono's grid keeps and drops new
 * rows in its own way. Row validation is raised by reflection. Ui catches every box, so each click
 * returns the boxes it raised.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LantaTor.Tests;

public class ListDialogTests
{
    /// <summary>Opens a Reference Data item's dialog; work runs on the open dialog, which is then closed.</summary>
    private static System.Collections.Generic.List<string> Maintain(frmMain main, string item, Action<Form> work) =>
        Ui.WithModals(() => Ui.MenuItem(main, item).PerformClick(), work);

    /// <summary>Types text into a cell as a user does, and leaves the edit.</summary>
    private static void Edit(DataGridView grid, int row, string column, string text)
    {
        // The current cell is set first so that BeginEdit opens its editor in that cell. On the
        // new-row line, this is where Mono starts a pending new row.
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        // Marking the cell dirty makes EndEdit commit the editor's text to the cell's value,
        // instead of treating the edit as unchanged.
        grid.NotifyCurrentCellDirty(true);
        grid.EndEdit();
    }

    /// <summary>
    /// Mono's grid never raises RowValidating; this raises it as the grid does when a row is left.
    /// Returns whether the row may be left, and the row's error text; no box may show.
    /// </summary>
    private static (bool, string) LeaveRow(DataGridView grid, int row)
    {
        // The event is raised for column 0 of the row. A handler that sets Cancel refuses the row,
        // and the flag returned below then reads false.
        var args = new DataGridViewCellCancelEventArgs(0, row);
        // OnRowValidating is protected, so it is found by name through reflection and invoked on
        // the grid itself.
        var onRowValidating = typeof(DataGridView).GetMethod("OnRowValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        // WithModals catches any box the handler would show. The empty check requires the row to
        // be refused silently, through its error text alone.
        Assert.Empty(Ui.WithModals(() => onRowValidating.Invoke(grid, new object[] { args })));
        return (!args.Cancel, grid.Rows[row].ErrorText);
    }

    /// <summary>
    /// The saved lists are read from the temporary folder that Ui fills, not from the shipped
    /// copies.
    /// </summary>
    private static string ListFile(string name) => File.ReadAllText(Path.Combine(Ui.ListFolder, name));

    /// <summary>
    /// Enters the new-row line and leaves it without typing, then deletes the middle row (row 1),
    /// as a user may before saving.
    /// </summary>
    private static void PassNewRowLineAndDeleteRowOne(Form dialog, DataGridView grid)
    {
        // Entering the new-row line and moving back is the step that, on Mono, can leave a blank
        // row in the table, and the save must not write that row. Row 1 is then current, so the
        // delete button removes it.
        grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
        grid.CurrentCell = grid.Rows[1].Cells[0];
        Assert.Empty(Ui.Click(dialog, "btnDelete"));
    }

    /// <summary>The saved list holds this many rows, none of them blank, and not the deleted one.</summary>
    private static void AssertSavedRows(string name, int count, string deleted)
    {
        var file = ListFile(name);
        // A blank row would be written as the empty element <row />, so its absence shows that
        // blank rows were dropped before saving.
        Assert.DoesNotContain("<row />", file);
        // Splitting on the opening tag gives one piece more than there are rows. For example, a
        // file with three <row> tags splits into four pieces.
        Assert.Equal(count, file.Split(new[] { "<row>" }, StringSplitOptions.None).Length - 1);
        Assert.DoesNotContain(deleted, file);
    }

    [Fact]
    public void TelescopeAddedInItsDialogIsSavedAndCanBeCalculated()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            var shown = Maintain(main, "MaintainTelescopeListToolStripMenuItem", dialog =>
            {
                var grid = Ui.Find<DataGridView>(dialog, "TelescopesDataGridView");
                Assert.Equal("Aperture (mm)", grid.Columns["aperture"].HeaderText);
                // The new-row line is entered from the last row; the typed row is where the current cell stays.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex - 1].Cells[0];
                // Editing the make cell of the new-row line starts the new row. The focal ratio is
                // typed last, so the help box checked below reflects that column.
                Edit(grid, grid.NewRowIndex, "make", "Orion");
                // The typed row's index is taken now, because the new-row line has moved down past
                // it and NewRowIndex no longer points to it.
                int row = grid.CurrentCell.RowIndex;
                Edit(grid, row, "model", "SkyQuest XT10");
                Edit(grid, row, "aperture", "254");
                Edit(grid, row, "fratio", "4.7");
                Assert.Equal("Enter the focal ratio", Ui.Text(dialog, "txtHelp"));
                // Deleting row 1 takes the four shipped telescopes down to three, so with the new
                // one the saved file holds four.
                PassNewRowLineAndDeleteRowOne(dialog, grid);
                Assert.Equal(new[] { "All changes saved" }, Ui.Click(dialog, "btnSave"));
            });
            // The dialog's title is the only modal caught here. A box raised by a plain edit would
            // have been added to this list too.
            Assert.Equal(new[] { "MaintainTelescopes" }, shown);
            Assert.Contains("<model>SkyQuest XT10</model>", ListFile("telescopes.xml"));
            AssertSavedRows("telescopes.xml", 4, "Explorer 200P");
            var combo = Ui.Find<ComboBox>(main, "cmbTelescopes");
            // Item 0 is blank and items 1 to 3 are the three kept telescopes, so the new one is
            // item 4. Its text is built from make, model, aperture and focal ratio.
            Assert.Equal("Orion SkyQuest XT10, Aperture=254mm, fr=4.7", combo.Items[4]);
            combo.SelectedIndex = 4;
            Assert.Empty(Ui.Click(main, "btnCalcCoreData"));
            // 254 × 4.7 = 1193.8, shown as 1194. This shows the reloaded entry feeds the
            // calculation.
            Assert.Equal("1194", Ui.Text(main, "txtFocalLength"));
        });
    }

    [Fact]
    public void EyepieceChangedInItsDialogIsSavedAndReloaded()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Assert.Equal(new[] { "Maintain Eyepieces" }, Maintain(main, "MaintainEyepieceListToolStripMenuItem", dialog =>
            {
                var grid = Ui.Find<DataGridView>(dialog, "EyepiecesDataGridView");
                Assert.Equal("Field Of View (degrees)", grid.Columns["fov"].HeaderText);
                // A cell of the new-row line edited and left empty is not flagged, and adds no row.
                Edit(grid, grid.NewRowIndex, "make", "");
                // Row 0's focal length becomes 24. The combos checked afterwards show this as 24mm
                // in the entry's text.
                Edit(grid, 0, "fl", "24");
                Assert.Equal("Enter the Focal Length in mm", Ui.Text(dialog, "txtHelp"));
                PassNewRowLineAndDeleteRowOne(dialog, grid);
                Assert.Equal(new[] { "All changes saved" }, Ui.Click(dialog, "btnSave"));
            }));
            Assert.Contains("<fl>24</fl>", ListFile("eyepieces.xml"));
            // The four shipped eyepieces, less the deleted one, leave three rows.
            AssertSavedRows("eyepieces.xml", 3, "Hyperion");
            // Both eyepiece combos are refilled from the saved list, so item 1, which is the
            // edited row 0, now reads 24mm.
            Assert.Equal("Tele Vue 24mm 50 degs, Plossl", Ui.Find<ComboBox>(main, "cmbEyepices").Items[1]);
            Assert.Equal("Tele Vue 24mm 50 degs, Plossl", Ui.Find<ComboBox>(main, "cmbProjectionEyepiece").Items[1]);
        });
    }

    [Fact]
    public void CcdAddedInItsDialogIsSavedAndReloaded()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Assert.Equal(new[] { "Maintain CCDs" }, Maintain(main, "MaintainCCDListToolStripMenuItem", dialog =>
            {
                var grid = Ui.Find<DataGridView>(dialog, "CCDDataGridView");
                Assert.Equal("Diagonal Size (mm)", grid.Columns["diagonalsize"].HeaderText);
                // The new-row line is entered after a delete.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Assert.Empty(Ui.Click(dialog, "btnDelete"));
                // The new row's index is read after its first edit and reused for the six
                // remaining columns.
                Edit(grid, grid.NewRowIndex, "make", "QHY");
                int row = grid.CurrentCell.RowIndex;
                foreach (var (column, text) in new[] { ("description", "QHY183M"), ("pixelsizex", "2.4"), ("pixelsizey", "2.4"), ("chipsizex", "5544"), ("chipsizey", "3694"), ("diagonalsize", "16") })
                    Edit(grid, row, column, text);
                Assert.Equal("Enter the diagonal size in mm", Ui.Text(dialog, "txtHelp"));
                // A complete row with valid values may be left with no error text.
                Assert.Equal((true, ""), LeaveRow(grid, row));
                Assert.Equal(new[] { "All changes saved" }, Ui.Click(dialog, "btnSave"));
            }));
            Assert.Contains("<description>QHY183M</description>", ListFile("CCD.xml"));
            // Three shipped CCDs, less the deleted one, plus the new one, give three rows.
            AssertSavedRows("CCD.xml", 3, "414EX");
            // Item 3 follows the blank item and the two kept CCDs. Both CCD combos show make and
            // description.
            Assert.Equal("QHY QHY183M", Ui.Find<ComboBox>(main, "cmbCCD").Items[3]);
            Assert.Equal("QHY QHY183M", Ui.Find<ComboBox>(main, "cmbCCDForFilterSize").Items[3]);
        });
    }

    [Fact]
    public void FocalReducerChangedInItsDialogIsSavedAndReloaded()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Assert.Equal(new[] { "Maintain Focal Reducers" }, Maintain(main, "MaintainFocalReducerListToolStripMenuItem", dialog =>
            {
                var grid = Ui.Find<DataGridView>(dialog, "FOCAL_REDUCERDataGridView");
                Assert.Equal("Distance (mm)", grid.Columns["distance"].HeaderText);
                Edit(grid, grid.NewRowIndex, "Description", "");
                Edit(grid, 0, "distance", "100");
                Assert.Equal("Enter the reducers distance from the CCD plane in mm", Ui.Text(dialog, "txtHelp"));
                PassNewRowLineAndDeleteRowOne(dialog, grid);
                Assert.Equal(new[] { "All changes saved" }, Ui.Click(dialog, "btnSave"));
            }));
            Assert.Contains("<distance>100</distance>", ListFile("FocalReducers.xml"));
            // Three shipped reducers, less the deleted one, leave two rows.
            AssertSavedRows("FocalReducers.xml", 2, "0.8x refractor");
            // Picking item 1, the edited row 0, fills its distance from the saved list.
            Ui.Pick(main, "cmbFocalReducer", 1);
            Assert.Equal("100", Ui.Text(main, "txtFRDistanceToCCD"));
        });
    }

    [Fact]
    public void DialogsFlagBadCellsCheckRowsAndKeepTheLastRow()
    {
        // Each case gives the menu item, the grid, a column with its bad value, and the row
        // check's message (null where the check gives none). The last field is the word that the
        // last-record message names.
        var cases = new[]
        {
            // The telescope dialog checks only a dirty row, and Mono's grid never marks one dirty.
            ("MaintainTelescopeListToolStripMenuItem", "TelescopesDataGridView", "make", "", null, "telescope"),
            ("MaintainEyepieceListToolStripMenuItem", "EyepiecesDataGridView", "fov", "0", "Field of View must greater than 0", "eyepiece"),
            ("MaintainCCDListToolStripMenuItem", "CCDDataGridView", "chipsizex", "wide", "Invalid format - Chip Size must be an integer", "CCD"),
            ("MaintainFocalReducerListToolStripMenuItem", "FOCAL_REDUCERDataGridView", "distance", "0", "Distance must greater than 0", "focal reducer"),
        };
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            foreach (var (item, gridName, column, bad, message, kind) in cases)
            {
                // Only the dialog itself is counted here, because the boxes raised inside it are
                // returned to the clicks that raised them.
                Assert.Single(Maintain(main, item, dialog =>
                {
                    var grid = Ui.Find<DataGridView>(dialog, gridName);
                    // The new-row line, left without typing, is not checked.
                    Assert.Equal((true, ""), LeaveRow(grid, grid.NewRowIndex));
                    // A bad value sets the cell's error text, and the save is refused while any
                    // cell is flagged.
                    Edit(grid, 0, column, bad);
                    Assert.NotEqual("", grid.Rows[0].Cells[column].ErrorText);
                    Assert.Equal(new[] { "Correct errors before attempting a save" }, Ui.Click(dialog, "btnSave"));

                    // Leaving the row while another of its cells is being edited: the row is refused.
                    grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Name != column).Name];
                    grid.BeginEdit(true);
                    grid.NotifyCurrentCellDirty(true);
                    // For the three cases with a message, the row check refuses the row and sets
                    // that message as the row's error text.
                    Assert.Equal(message is null ? (true, "") : (false, message), LeaveRow(grid, 0));
                    // Cancelling the open edit leaves the flagged cell as it was, so the save is
                    // still refused.
                    grid.CancelEdit();
                    Assert.Equal(new[] { "Correct errors before attempting a save" }, Ui.Click(dialog, "btnSave"));

                    // Two rows means one data row plus the new-row line. Deleting down to that
                    // point raises no box.
                    while (grid.Rows.Count > 2)
                        Assert.Empty(Ui.Click(dialog, "btnDelete"));
                    // The last data row cannot be deleted. The message names the list's kind, and
                    // the row count stays at two.
                    Assert.Equal(new[] { "You cannot delete the last record, at least one " + kind + " must be defined" }, Ui.Click(dialog, "btnDelete"));
                    Assert.Equal(2, grid.Rows.Count);
                }));
            }
            // Nothing was saved: every list is still the shipped one.
            foreach (var file in Directory.GetFiles(Ui.ListFolder))
                Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", Path.GetFileName(file))), File.ReadAllText(file));
        });
    }
}
