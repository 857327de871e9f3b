using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VALRILINLibrary;

namespace LantaTor;

/// <summary>
/// Shared handler for the list dialogs' grids.
/// </summary>
internal static class GridEdit
{
    /// <summary>
    /// Mono's grid keeps a row typed into the new-row line as a pending new row, and loses it when
    /// the edit ends; committing the edited row's own pending row at the end of each cell edit keeps
    /// it, even where Mono has added a second pending row and the edited row is no longer the
    /// new-row line. Elsewhere the edited row is already committed, and nothing is done.
    /// </summary>
    internal static void CommitNewRow(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            var grid = (DataGridView)sender;
            if (grid.Rows[e.RowIndex].DataBoundItem is DataRowView row && row.IsNew)
            {
                row.EndEdit();
            }
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Mono's grid adds blank rows to the bound table each time the current cell enters the
    /// new-row line and leaves it, where .NET cancels a new row that the user never typed into.
    /// Before a save, the rows that hold no value, or only empty text, are dropped, so the file never
    /// keeps them.
    /// </summary>
    internal static void DropBlankRows(DataTable table)
    {
        foreach (DataRow row in table.Select())
        {
            if (Array.TrueForAll(row.ItemArray, value => Convert.ToString(value).Length == 0))
            {
                row.Delete();
            }
        }
    }
}
