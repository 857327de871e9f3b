/*
 * Drives the main window's calculation panels through the Ui helpers, on fresh copies of the
 * lists, and checks the shown results against worked numbers. Each test opens the window, types or
 * picks inputs, clicks a calculate button and reads the result boxes. A click returns the boxes it
 * raised, so an empty list means the calculation went through without a message. The telescope
 * panel must be calculated first, because the five other calculate buttons refuse until a focal
 * length exists. A reducer or Barlow then sets the acting focal length and ratio that the later
 * panels and group titles use.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LantaTor.Tests;

public class MainWindowTests
{
    /// <summary>Types a telescope's aperture and focal ratio and calculates; no box may show.</summary>
    private static void Scope(frmMain main, string aperture, string fratio)
    {
        // Both boxes are typed, not picked from the list, so the calculation takes its
        // typed-values path.
        Ui.Type(main, "txtScopeAperture", aperture);
        Ui.Type(main, "txtScopeFR", fratio);
        Assert.Empty(Ui.Click(main, "btnCalcCoreData"));
    }

    /// <summary>
    /// Parses with the invariant culture, so a result written with '.' reads the same under any
    /// system culture. It is used where a result is compared within a tolerance instead of as text.
    /// </summary>
    private static double Number(frmMain main, string name) => double.Parse(Ui.Text(main, name), CultureInfo.InvariantCulture);

    [Fact]
    public void TelescopeGivesFocalLengthDawesLimitAndLimitingMagnitude()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Ui.Pick(main, "cmbTelescopes", 2); // Sky-Watcher Explorer 200P, 200 mm f/5
            Assert.Empty(Ui.Click(main, "btnCalcCoreData"));
            // 1000 is 200 × 5, and 0.58 agrees with Dawes' 116 / 200.
            Assert.Equal(("1000", "0.58", "14"), (Ui.Text(main, "txtFocalLength"), Ui.Text(main, "txtDawesLimit"), Ui.Text(main, "txtLimitingMag")));

            Assert.Empty(Ui.Click(main, "btnClearScopeData"));
            Assert.Equal("", Ui.Text(main, "txtFocalLength"));
            // After clearing, typing the same aperture and ratio must give the same three values
            // as the list entry. The eyepiece group's title then carries the focal length and
            // ratio.
            Scope(main, "200", "5");
            Assert.Equal(("1000", "0.58", "14"), (Ui.Text(main, "txtFocalLength"), Ui.Text(main, "txtDawesLimit"), Ui.Text(main, "txtLimitingMag")));
            Assert.Equal("Eyepiece (scope fl 1000mm at f5)", Ui.Text(main, "gbEyepiece"));

            Assert.Empty(Ui.Click(main, "btnClearScopeData"));
            // Clearing also puts the group title back to its plain text.
            Assert.Equal(("", "Eyepiece"), (Ui.Text(main, "txtDawesLimit"), Ui.Text(main, "gbEyepiece")));
            Ui.Type(main, "txtScopeAperture", "200");
            // With only the aperture typed, the calculation is refused with a message and no focal
            // length is written.
            Assert.Equal(new[] { "Select a telescope in the list OR enter values for aperture and focal ratio" }, Ui.Click(main, "btnCalcCoreData"));
            Assert.Equal("", Ui.Text(main, "txtFocalLength"));
        });
    }

    [Fact]
    public void ReducerOrBarlowSetsTheActingValuesTheOtherPanelsUse()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            // The scope is 200 mm at f/10, so 2000 mm. With a 200 mm reducer 50 mm from the CCD,
            // the expected values match a factor of (200 − 50) / 200 = 0.75: f/10 × 0.75 = f/7.5
            // and 2000 × 0.75 = 1500.
            Scope(main, "200", "10");
            Ui.Type(main, "txtFRFocalLength", "200");
            Ui.Type(main, "txtFRDistanceToCCD", "50");
            Assert.Empty(Ui.Click(main, "cmdCalcFocalReducer"));
            Assert.Equal(("7.5", "1500"), (Ui.Text(main, "txtFRScopesNewFocalRatio"), Ui.Text(main, "txtFRScopesNewFL")));
            // The CCD and projection group titles follow the acting values, not those of the bare
            // scope.
            Assert.Equal("CCD (scope fl 1500mm at f7.5)", Ui.Text(main, "gbCCD"));
            Assert.Equal("Eyepiece Projection (scope fl 1500mm at f7.5)", Ui.Text(main, "gbEyepieceProjection"));
            Ui.Type(main, "txtEyepieceFL", "25");
            Ui.Type(main, "txtEyepiceFOV", "50");
            Assert.Empty(Ui.Click(main, "btnCalcEyepieceData"));
            // 60 = 1500 / 25, so the eyepiece panel uses the reduced focal length.
            Assert.Equal("60", Ui.Text(main, "txtMag"));

            Assert.Empty(Ui.Click(main, "btnClearFocalReducer"));
            // Clearing the reducer puts the titles back to the bare scope's 2000 mm at f/10.
            Assert.Equal("Eyepiece (scope fl 2000mm at f10)", Ui.Text(main, "gbEyepiece"));
            Ui.Pick(main, "cmbFocalReducer", 3); // 0.5x reducer, 100 mm at 50 mm
            // Picking a listed reducer fills its distance box from the list.
            Assert.Equal("50", Ui.Text(main, "txtFRDistanceToCCD"));
            Assert.Empty(Ui.Click(main, "cmdCalcFocalReducer"));
            // A factor of (100 − 50) / 100 = 0.5 halves 2000 mm to 1000 and f/10 to f/5. The new
            // ratio is shown with one decimal.
            Assert.Equal(("5.0", "1000"), (Ui.Text(main, "txtFRScopesNewFocalRatio"), Ui.Text(main, "txtFRScopesNewFL")));

            Ui.Pick(main, "cmbBarlow", 1); // 2x
            // With a reducer still selected, also picking a Barlow makes the calculation refuse
            // the pair.
            Assert.Equal(new[] { "Select a Focal Reducer or a Barlow, not both" }, Ui.Click(main, "cmdCalcFocalReducer"));
            Assert.Empty(Ui.Click(main, "btnClearFocalReducer"));
            Ui.Pick(main, "cmbBarlow", 1);
            Assert.Empty(Ui.Click(main, "cmdCalcFocalReducer"));
            // A 2x Barlow doubles the values to 4000 mm at f/20.
            Assert.Equal(("20.0", "4000"), (Ui.Text(main, "txtFRScopesNewFocalRatio"), Ui.Text(main, "txtFRScopesNewFL")));
            Ui.Type(main, "txtEyepieceProjectionFL", "25");
            Ui.Type(main, "txtEyepieceProjectionDistance", "100");
            Assert.Empty(Ui.Click(main, "btnCalculateEpProjection"));
            // The projection values match an amplification of (100 − 25) / 25 = 3: 4000 × 3 =
            // 12000, and f/20 × 3 = f/60.
            Assert.Equal(("12000", "60"), (Ui.Text(main, "txtProjectionNewFL"), Ui.Text(main, "txtProjectionNewFR")));
        });
    }

    [Fact]
    public void EyepieceGivesMagnificationFieldAndExitPupil()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Scope(main, "200", "5");
            Ui.Pick(main, "cmbEyepices", 1); // Tele Vue Plossl 25 mm, 50 degrees
            Assert.Empty(Ui.Click(main, "btnCalcEyepieceData"));
            // 40 = 1000 / 25, the true field is 50 / 40 = 1.25 degrees, and the exit pupil is 200
            // / 40 = 5 mm.
            Assert.Equal(("40", "1.25", "5"), (Ui.Text(main, "txtMag"), Ui.Text(main, "txtRealFOV"), Ui.Text(main, "txtExitPupil")));

            Assert.Empty(Ui.Click(main, "btnClearEyepieceData"));
            Assert.Equal("", Ui.Text(main, "txtMag"));
            // Typing the same eyepiece's values must give the same results as picking it from the
            // list.
            Ui.Type(main, "txtEyepieceFL", "25");
            Ui.Type(main, "txtEyepiceFOV", "50");
            Assert.Empty(Ui.Click(main, "btnCalcEyepieceData"));
            Assert.Equal(("40", "1.25", "5"), (Ui.Text(main, "txtMag"), Ui.Text(main, "txtRealFOV"), Ui.Text(main, "txtExitPupil")));
        });
    }

    [Fact]
    public void CcdGivesSamplingAndFieldAndBinningDoublesTheSampling()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Scope(main, "200", "5");
            Ui.Type(main, "txtCCDPixelSizeX", "5.4");
            Ui.Type(main, "txtCCDPixelSizeY", "5.4");
            Ui.Type(main, "txtCCDChipSizeX", "3326");
            Ui.Type(main, "txtCCDChipSizeY", "2504");
            Assert.Empty(Ui.Click(main, "btnCCDCalculate"));
            // The two field values are larger than the sampling by roughly chip pixels / 60, so
            // they read in arcminutes.
            Assert.Equal(("1.11", "61.75", "46.49"), (Ui.Text(main, "txtCCDArcSecsPixel"), Ui.Text(main, "txtCCDFOVX"), Ui.Text(main, "txtCCDFOVY")));

            Assert.Empty(Ui.Click(main, "btnCCDClear"));
            Ui.Pick(main, "cmbCCD", 1); // SBIG ST-8300M, the same chip
            Ui.Pick(main, "cbBinning", 1); // 2x2
            Assert.Empty(Ui.Click(main, "btnCCDCalculate"));
            // 2x2 binning must double the 1x1 sampling, compared to two decimals. The field is
            // unchanged because the chip's extent stays the same.
            Assert.Equal(2 * 5.4 / 4.85, Number(main, "txtCCDArcSecsPixel"), 2);
            Assert.Equal(("61.75", "46.49"), (Ui.Text(main, "txtCCDFOVX"), Ui.Text(main, "txtCCDFOVY")));

            var advice = Ui.Click(main, "btnArcSecsPerPixelHelp");
            // The help button raises exactly one box, and that box carries the binning advice.
            Assert.Contains("0.75 at 1x1 bin will be 1.50 at 2x2 bin", Assert.Single(advice));
        });
    }

    [Fact]
    public void EyepieceProjectionGivesTheNewFocalLengthAndRatio()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Scope(main, "200", "5");
            Ui.Pick(main, "cmbProjectionEyepiece", 1); // 25 mm
            Ui.Type(main, "txtEyepieceProjectionDistance", "100");
            Assert.Empty(Ui.Click(main, "btnCalculateEpProjection"));
            // With the eyepiece 100 mm from the CCD, (100 − 25) / 25 = 3 times 1000 mm at f/5
            // gives 3000 mm at f/15.
            Assert.Equal(("3000", "15"), (Ui.Text(main, "txtProjectionNewFL"), Ui.Text(main, "txtProjectionNewFR")));
            Assert.Empty(Ui.Click(main, "btnClearEpProjection"));
            // Clearing empties both the result and the typed distance.
            Assert.Equal(("", ""), (Ui.Text(main, "txtProjectionNewFL"), Ui.Text(main, "txtEyepieceProjectionDistance")));
        });
    }

    [Fact]
    public void MinimumFilterSizeUsesTheTypedOrListedDiagonal()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            Scope(main, "200", "5");
            Ui.Type(main, "txtCCDdiaganolSize", "15");
            Ui.Type(main, "txtCCDtoFilterDistance", "20");
            Assert.Empty(Ui.Click(main, "btnFilterSizeCalc"));
            // 980 mm of the cone at 15 / 1000 plus 20 mm at f/5: 14.7 + 4.
            Assert.Equal("18.7", Ui.Text(main, "txtMinFilterSize"));

            Assert.Empty(Ui.Click(main, "btnCCDFilterSizeClear"));
            Ui.Pick(main, "cmbCCDForFilterSize", 2); // Atik 414EX, diagonal 11.2 mm
            Ui.Type(main, "txtCCDtoFilterDistance", "50");
            Assert.Empty(Ui.Click(main, "btnFilterSizeCalc"));
            // The expected text comes from the shared calculation itself, here with the bare
            // scope's 1000 mm and the listed 11.2 mm diagonal.
            Assert.Equal(scopeCalcs.calcFilterMinSize(200, 1000, 11.2f, 50).ToString("#.0"), Ui.Text(main, "txtMinFilterSize"));

            // A Barlow changes the acting focal length, so the result is cleared.
            Ui.Pick(main, "cmbBarlow", 1); // 2x
            Assert.Empty(Ui.Click(main, "cmdCalcFocalReducer"));
            // A leftover result would describe the old focal length, so the reducer or Barlow
            // calculation empties it.
            Assert.Equal("", Ui.Text(main, "txtMinFilterSize"));

            // Typed values take "." as the decimal point where the system uses a comma.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Ui.Type(main, "txtCCDdiaganolSize", "15.5");
                Ui.Type(main, "txtCCDtoFilterDistance", "20");
                Assert.Empty(Ui.Click(main, "btnFilterSizeCalc"));
                // The expected text is formatted under the same de-DE culture, so both sides use a
                // comma. The 2000 mm is the Barlow's doubled focal length, which is still in
                // force.
                Assert.Equal(scopeCalcs.calcFilterMinSize(200, 2000, 15.5f, 20).ToString("#.0"), Ui.Text(main, "txtMinFilterSize"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        });
    }

    [Fact]
    public void QuestionButtonsOpenTheDiagrams()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            // Each button opens a diagram window that isn't modal, since the click catches no box.
            // The window is then found among the open forms by its title.
            foreach (var (button, title) in new[] { ("btnShowReducer", "Focal reducer"), ("btnShowEpProjection", "Eyepiece Projection") })
            {
                Assert.Empty(Ui.Click(main, button));
                var diagram = Application.OpenForms.OfType<frmDiagram>().Single(f => f.Text == title);
                // The diagram's picture box must hold an image loaded from the resources.
                Assert.NotNull(Ui.Find<PictureBox>(diagram, "pb1").Image);
            }
        });
    }

    [Fact]
    public void HelpMenuOpensAboutHelpAndWebSite()
    {
        // A stand-in xdg-open, first on PATH, writes down what the shell was asked to open.
        string bin = Path.Combine(Ui.ConfigHome, "bin"), asked = Path.Combine(bin, "asked.txt");
        Directory.CreateDirectory(bin);
        // The script appends its arguments to asked.txt, one line per call, so each shell open the
        // program asks for is recorded instead of launching a viewer.
        File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + asked + "'\n");
        // The file is written without the execute bit, so chmod is needed before the shell can run
        // it.
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
        // Prepending the folder with ':' makes this script the one found first on a Unix PATH.
        Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        // The help file is opened by a relative name, so the working directory is set to the
        // output folder, where the final check also looks for it.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            ToolStripItem Item(string name) => Ui.MenuItem(main, name);

            // Of the three items, only the About box is modal. The help and web site items raise
            // no box.
            Assert.Equal(new[] { "About VALRILIN Scope Calculations" }, Ui.WithModals(() => Item("AboutToolStripMenuItem").PerformClick()));
            Assert.Empty(Ui.WithModals(() => Item("HelpPdfToolStripMenuItem").PerformClick()));
            Assert.Empty(Ui.WithModals(() => Item("WwwgarvatiacoukToolStripMenuItem").PerformClick()));
        });
        // The opens run as separate processes that may finish after the clicks return, so this
        // waits up to 50 × 100 ms = 5 s for both lines.
        for (int i = 0; i < 50 && (!File.Exists(asked) || File.ReadAllLines(asked).Length < 2); i++) System.Threading.Thread.Sleep(100);
        // The help file is asked for first, then the web site.
        Assert.Equal(new[] { "LantaTorHelp.pdf", "www.stargazer-tools.example" }, File.ReadAllLines(asked));
        Assert.True(File.Exists("LantaTorHelp.pdf"));
    }

    [Fact]
    public void PanelsRefuseInputTheirCodeChecks()
    {
        Ui.Run(() =>
        {
            var main = Ui.OpenMain();
            // Before any focal length exists, each of the five buttons is refused with the same
            // message.
            foreach (var button in new[] { "btnCalcEyepieceData", "btnCCDCalculate", "btnCalculateEpProjection", "btnFilterSizeCalc", "cmdCalcFocalReducer" })
                Assert.Equal(new[] { "Calculate your telescope's Focal Length above first" }, Ui.Click(main, button));

            Scope(main, "200", "5");
            Ui.Pick(main, "cmbEyepices", 1);
            Ui.Type(main, "txtEyepieceFL", "25");
            Ui.Type(main, "txtEyepiceFOV", "50");
            // Picking a listed eyepiece and also typing both fields is refused, and no
            // magnification is written.
            Assert.Equal(new[] { "Select an eyepiece in the list OR enter values in the two fields" }, Ui.Click(main, "btnCalcEyepieceData"));
            Assert.Equal("", Ui.Text(main, "txtMag"));

            Ui.Type(main, "txtCCDPixelSizeX", "5.4");
            // Typing one of the four CCD values without picking a CCD is refused.
            Assert.Equal(new[] { "Select a CCD OR enter X and Y pixel size and X and Y chip size" }, Ui.Click(main, "btnCCDCalculate"));
            Ui.Type(main, "txtEyepieceProjectionFL", "25");
            // An eyepiece focal length without its distance to the CCD is refused.
            Assert.Equal(new[] { "Enter the eyepiece distance to the CCD" }, Ui.Click(main, "btnCalculateEpProjection"));
            Ui.Type(main, "txtCCDdiaganolSize", "15");
            // A diagonal without the CCD-to-filter distance is refused.
            Assert.Equal(new[] { "Enter the distance from the CCD to the filter in mm" }, Ui.Click(main, "btnFilterSizeCalc"));
            Ui.Type(main, "txtFRFocalLength", "200");
            // A reducer focal length without its distance to the CCD is refused.
            Assert.Equal(new[] { "Enter the focal reducer distance to the CCD" }, Ui.Click(main, "cmdCalcFocalReducer"));
        });
    }
}
