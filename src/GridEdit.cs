using System;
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
    /// Mono's grid keeps a row typed into the new-row line as that line, and loses it when the
    /// edit ends; committing it to the bound list at the end of each cell edit keeps it. Elsewhere
    /// the edited row is no longer the new-row line, and nothing is done.
    /// </summary>
    internal static void CommitNewRow(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            var grid = (DataGridView)sender;
            if (grid.Rows[e.RowIndex].IsNewRow)
            {
                grid.BindingContext[grid.DataSource, grid.DataMember].EndCurrentEdit();
            }
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
        }
    }
}
