/*
 * Opens the main window on fresh lists and checks that each combo is filled from the telescope,
 * eyepiece, CCD or focal reducer list, with the expected count and entry text.
 */
using System.Windows.Forms;
using Xunit;

namespace LantaTor.Tests;

public class StartTests
{
    [Fact]
    public void MainWindowFillsItsCombosFromTheFourLists()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Assert.Equal("VALRILIN Scope Calculations", main.Text);
            // Item 0 of each combo is the blank entry.
            Assert.Equal(5, Ui.Find<ComboBox>(main, "cmbTelescopes").Items.Count);
            Assert.Equal("Sky-Watcher Explorer 200P, Aperture=200mm, fr=5", Ui.Find<ComboBox>(main, "cmbTelescopes").Items[2]);
            Assert.Equal(5, Ui.Find<ComboBox>(main, "cmbEyepices").Items.Count);
            Assert.Equal(5, Ui.Find<ComboBox>(main, "cmbProjectionEyepiece").Items.Count);
            Assert.Equal("Tele Vue 25mm 50 degs, Plossl", Ui.Find<ComboBox>(main, "cmbEyepices").Items[1]);
            Assert.Equal(4, Ui.Find<ComboBox>(main, "cmbCCD").Items.Count);
            Assert.Equal(4, Ui.Find<ComboBox>(main, "cmbCCDForFilterSize").Items.Count);
            Assert.Equal("SBIG ST-8300M", Ui.Find<ComboBox>(main, "cmbCCD").Items[1]);
            Assert.Equal(4, Ui.Find<ComboBox>(main, "cmbFocalReducer").Items.Count);
            Assert.Equal("0.5x 1.25in reducer, FL=100", Ui.Find<ComboBox>(main, "cmbFocalReducer").Items[3]);
        });
    }
}
