/*
 * Runs the main calculator window, whose telescope, reducer/Barlow, CCD, filter-size, eyepiece and
 * eyepiece-projection panels read their inputs from the controls built in InitializeComponent. On
 * load, four XML reference files under the user's application-data folder are read into DataSets.
 * Their rows are kept in ArrayLists whose order matches the combo items after a leading blank
 * entry, so a combo's SelectedIndex minus one picks the row. The telescope Calculate step must run
 * first: it fixes the native aperture, focal ratio and focal length, and the reducer/Barlow step
 * turns these into acting values that the later panels use. Each step that changes those values
 * clears the dependent panels, so no result shown was computed from older optics, and the
 * arithmetic itself is delegated to scopeCalcs.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VALRILINLibrary;
using LantaTor.My;
using System.Reflection;
using System.Globalization;

namespace LantaTor
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cached position of the chosen eyepiece in cmbEyepices; -1 means no list choice, so the
        /// typed focal length and field are used instead. A positive value n maps to
        /// gEyepieceList[n - 1] because item 0 of the combo is a blank entry.
        /// </summary>
        private int gCurrEyepieceIndex = -1;
        /// <summary>
        /// DataRows from eyepieces.xml in file order; both eyepiece combos are filled from the same
        /// rows, so this one list serves both.
        /// </summary>
        private ArrayList gEyepieceList;
        /// <summary>
        /// Eyepiece focal length and apparent field for the next magnification calculation, loaded
        /// from the selected row or, at Calculate time, from the typed fields.
        /// </summary>
        private float gCurrEyepieceFL;
        private int gCurrEyepieceFOV;
        /// <summary>
        /// Selection in cmbProjectionEyepiece, following the same -1 and offset-by-one rules as
        /// gCurrEyepieceIndex and indexing the same gEyepieceList.
        /// </summary>
        private int gCurrEyepieceProjectionIndex = -1;
        private float gCurrEyepieceProjectionFL;
        /// <summary>
        /// Selected row of cmbCCD, or -1 for typed values; the four fields below hold that row's
        /// pixel sizes and chip dimensions until the next selection.
        /// </summary>
        private int gCurrCCDIndex = -1;
        /// <summary>
        /// DataRows from CCD.xml, shared by cmbCCD and the filter-size CCD combo because both are
        /// filled from it in the same order.
        /// </summary>
        private ArrayList gCCDList;
        private float gCurrCCDPixelX;
        private float gCurrCCDPixelY;
        private int gCurrCCDChipX;
        private int gCurrCCDChipY;
        /// <summary>
        /// Selection in the filter-size panel's CCD combo; of the cached values below, only the
        /// diagonal is read by the filter-size calculation.
        /// </summary>
        private int gCurrFilterSizeCCDIndex = -1;
        private float gCurrFilterSizeCCDPixelX;
        private float gCurrFilterSizeCCDPixelY;
        private int gCurrFilterSizeCCDChipX;
        private int gCurrFilterSizeCCDChipY;
        private float gCurrFilterSizeDiagonal;
        /// <summary>
        /// Selected focal reducer row, -1 when none; gCurrFRFocalLength holds that row's focal
        /// length rounded to whole millimetres, or the typed value when no row is chosen.
        /// </summary>
        private int gCurrFocalReducerIndex = -1;
        private ArrayList gFRList;
        private int gCurrFRFocalLength;
        /// <summary>
        /// Selected telescope row, -1 when the aperture and focal ratio are typed instead.
        /// </summary>
        private int gCurrTelescopeIndex = -1;
        private ArrayList gTelescopeList;
        /// <summary>
        /// Native values describe the bare telescope and are set only by the telescope selection
        /// and Calculate steps. Acting values start equal to them, are replaced by the
        /// reducer/Barlow calculation, and supply the focal length that the CCD, eyepiece,
        /// projection and filter calculations read.
        /// </summary>
        private int gTelescopeAperture;
        private float gTelescopeNativeFratio;
        private int gTelescopeNativeFocalLength;
        private float gTelescopeActingFratio;
        private int gTelescopeActingFocalLength;

        /// <summary>
        /// Chooses which title and picture ShowDiagrm puts on frmDiagram.
        /// </summary>
        enum ImageTypes
        {
            epProjection = 1,
            Focalreducer = 2
        }

        /// <summary>
        /// InitializeComponent creates the controls and subscribes the handlers; the reference
        /// lists are filled later, in FrmMain_Load.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads and fills every combo from the reference data.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists must exist before the Populate methods run, because each one calls
                // Clear on its list before replacing it.
                gEyepieceList = new ArrayList();
                gCCDList = new ArrayList();
                gFRList = new ArrayList();
                gTelescopeList = new ArrayList();
                // Each Populate method catches its own exceptions, so an unreadable file for one
                // list is reported and the remaining lists are still loaded.
                PopulateEyepieceList();
                PopulateCCDList();
                PopulateFocalReducerList();
                PopulateTelescopeList();
                // The Barlow factors are fixed in code and not read from a file.
                PopulateBarlowList();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        //Attempt to calculate the core (common) data form inputs; requires aperture + focalratio OR a telescope from the list

        private void BtnCalcCoreData_Click(object sender, EventArgs e)
        {

            try
            {

                // An empty combo text is taken to mean no telescope is chosen, whatever index is
                // still cached.
                if (cmbTelescopes.Text.Length == 0)
                {
                    gCurrTelescopeIndex = -1;
                }

                // Three guards enforce exactly one source: no source at all, a list choice with
                // both fields typed, or only one of the two fields typed each stop with the same
                // message. A list choice with one typed field is stopped by the third guard.
                if (gCurrTelescopeIndex == -1 && (txtScopeAperture.Text.Length == 0) && (txtScopeFR.Text.Length == 0))
                {
                    ValrilinMsg.MsgOK("Select a telescope in the list OR enter values for aperture and focal ratio", "VALRILIN Scope Calculations");
                    return;
                }

                if ((gCurrTelescopeIndex != -1) && txtScopeAperture.Text.Length > 0 && txtScopeFR.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select a telescope in the list OR enter values for aperture and focal ratio", "VALRILIN Scope Calculations");
                    return;
                }

                if (txtScopeAperture.Text.Length > 0 & txtScopeFR.Text.Length == 0 || txtScopeAperture.Text.Length == 0 & txtScopeFR.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select a telescope in the list OR enter values for aperture and focal ratio", "VALRILIN Scope Calculations");
                    return;
                }

                // Typed values are read only when no telescope is selected; otherwise
                // CmbTelescopes_SelectedIndexChanged has already cached them. The aperture must
                // parse as a whole number, so "200.5" throws and is reported by the catch block.
                if (gCurrTelescopeIndex == -1 && txtScopeFR.Text.Length > 0 && txtScopeAperture.Text.Length > 0)
                {
                    gTelescopeAperture = Convert.ToInt32(txtScopeAperture.Text, CultureInfo.InvariantCulture);
                    gTelescopeActingFratio = Convert.ToSingle(txtScopeFR.Text, CultureInfo.InvariantCulture);
                    gTelescopeNativeFratio = gTelescopeActingFratio;
                }

                // The range checks run on the cached values whichever source filled them.
                if (gTelescopeAperture < 1 || gTelescopeAperture > 99999)
                {
                    ValrilinMsg.MsgOK("Aperture must be between 1 and 99999", "VALRILIN Scope Calculations");
                    return;
                }

                // The acting ratio is checked here, while the focal length below is computed from
                // the native ratio.
                if (gTelescopeActingFratio < .1 || gTelescopeActingFratio > 99.99)
                {
                    ValrilinMsg.MsgOK("Focal Ratio must be between 0.1 and 99.99", "VALRILIN Scope Calculations");
                    return;
                }

                // Focal length is aperture times native focal ratio: 200 mm at f5 gives 1000 mm.
                // Whether this text box is empty is what the other panels test to know the
                // telescope step has run.
                txtFocalLength.Text = System.Convert.ToString(System.Math.Round(gTelescopeAperture * gTelescopeNativeFratio), CultureInfo.InvariantCulture);
                gTelescopeActingFocalLength = (int)System.Math.Round(gTelescopeAperture * gTelescopeNativeFratio);

                // The same rounded product becomes both the native and the acting focal length, so
                // later steps start from the bare telescope.
                gTelescopeNativeFocalLength = (int)System.Math.Round(gTelescopeAperture * gTelescopeNativeFratio);
 
                // Dawes limit in arc seconds is 11.6 divided by the aperture in centimetres: 200
                // mm gives 11.6 / 20 = 0.58. Dividing by 10.0 keeps the fraction, so 205 mm gives
                // 20.5 cm and not 20.
                txtDawesLimit.Text = System.Convert.ToString(System.Math.Round((11.6 / (gTelescopeAperture / 10.0)), 2), CultureInfo.InvariantCulture);
                // Approximate limiting magnitude is 7.5 + 5 log10(aperture in cm): 200 mm gives
                // 7.5 + 5 × 1.301, shown as 14.0 after rounding to one decimal.
                txtLimitingMag.Text = Math.Round(7.5 + 5 * Math.Log10(gTelescopeAperture / 10.0), 1).ToString(CultureInfo.InvariantCulture);
                // Titles are set with the new focal length first; the reducer clear that follows
                // returns the acting values to native, clears the reducer, CCD, filter, eyepiece
                // and projection panels, and sets the titles again.
                SetGroupBoxLabels(false);

                //reset all the other fratio alterng processes 
                BtnClearFocalReducer_Click(sender, e);

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        //Run the eyepiece maintenance screen as a dialog then repopulate the eyepiece dropdown list

        private void MaintainEyepieceListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the maintenance form closes, so the list below is
                // reloaded only after the user has finished there.
                var frm = new FrmMaintainEyepieces();
                frm.ShowDialog();
                frm.Dispose();
                PopulateEyepieceList();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Populate the eyepiece dropdown list, getting the list from xml

        private void PopulateEyepieceList()
        {

            try
            {
                // Each reference file sits in a LantaTor folder under the roaming application-data
                // directory; if ReadXml throws, the catch reports it before the list or the combos
                // are touched.
                string sEpFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\eyepieces.xml";
                // Clearing first stops a reload from appending a second copy of every row.
                DataSetEyepieces.Clear();
                DataSetEyepieces.ReadXml(sEpFile);
                gEyepieceList.Clear();
                cmbEyepices.Items.Clear();
                cmbProjectionEyepiece.Items.Clear();
                // The list is rebuilt in table row order, and the combos below use the same order
                // after a blank first item, which is why the selection handlers subtract one from
                // the index.
                gEyepieceList = new ArrayList(DataSetEyepieces.Tables[0].Rows.Count);
                foreach (DataRow dr in DataSetEyepieces.Tables[0].Rows)
                {
                    gEyepieceList.Add(dr);
                }
                // The blank item at index 0 lets the user pick no eyepiece; the selection handlers
                // turn index 0 into -1.
                cmbEyepices.Items.Add("");
                cmbProjectionEyepiece.Items.Add("");

                foreach (DataRow dr in DataSetEyepieces.Tables[0].Rows)
                {
                    // Display text joins make, focal length, apparent field and description; only
                    // an item's position, not its text, is used to find its row later.
                    cmbEyepices.Items.Add(dr["make"].ToString() + " " + dr["fl"] + "mm " + dr["fov"] + " degs, " + dr["description"]);
                    cmbProjectionEyepiece.Items.Add(dr["make"].ToString() + " " + dr["fl"] + "mm " + dr["fov"] + " degs, " + dr["description"]);
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return;
            }
        }

        /// <summary>
        /// Loads CCD.xml the same way as the eyepiece list, filling cmbCCD and the filter-size CCD
        /// combo from one gCCDList.
        /// </summary>
        private void PopulateCCDList()
        {

            try
            {
                string sCCDFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\CCD.xml";
                DataSetCCD.Clear();
                DataSetCCD.ReadXml(sCCDFile);
                gCCDList.Clear();
                cmbCCD.Items.Clear();
                cmbCCDForFilterSize.Items.Clear();
                gCCDList = new ArrayList(DataSetCCD.Tables[0].Rows.Count);
                foreach (DataRow dr in DataSetCCD.Tables[0].Rows)
                {
                    gCCDList.Add(dr);
                }
                cmbCCD.Items.Add("");
                cmbCCDForFilterSize.Items.Add("");

                foreach (DataRow dr in DataSetCCD.Tables[0].Rows)
                {
                    cmbCCD.Items.Add(dr["make"].ToString() + " " + dr["description"]);
                    cmbCCDForFilterSize.Items.Add(dr["make"].ToString() + " " + dr["description"]);
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return;
            }
        }

        /// <summary>
        /// Loads telescopes.xml into gTelescopeList and cmbTelescopes, again with a blank first
        /// item so index n maps to row n - 1.
        /// </summary>
        private void PopulateTelescopeList()
        {
            try
            {
                string sTelescopeFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\telescopes.xml";
                DataSetTelescopes.Clear();
                DataSetTelescopes.ReadXml(sTelescopeFile);
                gTelescopeList.Clear();
                cmbTelescopes.Items.Clear();
                gTelescopeList = new ArrayList(DataSetTelescopes.Tables[0].Rows.Count);
                foreach (DataRow dr in DataSetTelescopes.Tables[0].Rows)
                {
                    gTelescopeList.Add(dr);
                }
                cmbTelescopes.Items.Add("");

                foreach (DataRow dr in DataSetTelescopes.Tables[0].Rows)
                {
                    // Each item shows make, model, aperture and focal ratio, e.g. "...
                    // Aperture=200mm, fr=5".
                    cmbTelescopes.Items.Add(dr["make"].ToString() + " " + dr["model"] + ", Aperture=" + dr["aperture"] + "mm, fr=" + dr["fratio"]);
                }
                DataSetTelescopes.Dispose();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return;
            }
        }

        /// <summary>
        /// Loads FocalReducers.xml; rows need Description, focal_length and distance columns, the
        /// last two read by CmbFocalReducer_SelectedIndexChanged.
        /// </summary>
        private void PopulateFocalReducerList()
        {

            try
            {
                string sFRFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\FocalReducers.xml";
                DataSetFocalReducers.Clear();
                DataSetFocalReducers.ReadXml(sFRFile);
                gFRList.Clear();
                cmbFocalReducer.Items.Clear();
                gFRList = new ArrayList(DataSetFocalReducers.Tables[0].Rows.Count);
                foreach (DataRow dr in DataSetFocalReducers.Tables[0].Rows)
                {
                    gFRList.Add(dr);
                }
                cmbFocalReducer.Items.Add("");

                foreach (DataRow dr in DataSetFocalReducers.Tables[0].Rows)
                {
                    cmbFocalReducer.Items.Add(dr["Description"] + ", FL=" + dr["focal_length"]);
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return;
            }
        }

        /// <summary>
        /// Fills the Barlow combo with factors from 1.5 to 6 in steps of 0.5, replacing the
        /// placeholder item set in the designer.
        /// </summary>
        private void PopulateBarlowList()
        {
            cmbBarlow.Items.Clear();

            cmbBarlow.Items.Add("1.5");
            cmbBarlow.Items.Add("2");
            cmbBarlow.Items.Add("2.5");
            cmbBarlow.Items.Add("3");
            cmbBarlow.Items.Add("3.5");
            cmbBarlow.Items.Add("4");
            cmbBarlow.Items.Add("4.5");
            cmbBarlow.Items.Add("5");
            cmbBarlow.Items.Add("5.5");
            cmbBarlow.Items.Add("6");
            // The trailing empty item lets the user go back to no Barlow, which
            // CmdCalcFocalReducer reads as empty text.
            cmbBarlow.Items.Add("");
        }

        //ignore all keypresses while typing in the eypiece combobox

        private void CmbEyepices_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Marking every key as handled stops typed text, so the combo text comes from
                // choosing a list item or from code that sets it.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Eyepiece selected from combobox, cache its index

        private void CmbEyepices_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the blank item, so it becomes -1 and the typed fields are used
                // instead.
                gCurrEyepieceIndex = cmbEyepices.SelectedIndex;
                if (gCurrEyepieceIndex == 0)
                {
                    gCurrEyepieceIndex = -1;
                }
                else
                {
                    // Typed values are cleared on a list choice because Calculate rejects a
                    // selection together with both fields filled.
                    txtEyepieceFL.Clear();
                    txtEyepiceFOV.Clear();

                    // SelectedIndex n maps to row n - 1, so the third listed eyepiece, index 3, is
                    // gEyepieceList[2]. The fov column must convert to a whole number.
                    var dr = (DataRow)gEyepieceList[gCurrEyepieceIndex - 1];
                    gCurrEyepieceFL = System.Convert.ToSingle(dr["fl"], CultureInfo.InvariantCulture);
                    gCurrEyepieceFOV = Convert.ToInt32(dr["fov"], CultureInfo.InvariantCulture);

                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Calculate magnification and real fov of core/eyepiece data

        private void BtnCalcEyepieceData_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the telescope panel, empty combo text means no list eyepiece.
                if (cmbEyepices.Text.Length == 0)
                {
                    gCurrEyepieceIndex = -1;
                }

                // txtFocalLength is filled only by the telescope Calculate and emptied by the
                // scope Clear, so its text shows whether core data exists.
                if (txtFocalLength.Text.Length == 0)
                {
                    //focal length from core data not calculated
                    ValrilinMsg.MsgOK("Calculate your telescope's Focal Length above first", "VALRILIN Scope Calculations");
                    return;
                }

                // Same exactly-one-source rule as the telescope panel: no source, a selection with
                // both fields, or only one field filled each stop the calculation.
                if (gCurrEyepieceIndex == -1 && txtEyepieceFL.Text.Length == 0 && txtEyepiceFOV.Text.Length == 0)
                {
                    ValrilinMsg.MsgOK("Select an eyepiece in the list OR enter values in the two fields", "VALRILIN Scope Calculations");
                    return;
                }

                if ((gCurrEyepieceIndex != -1) && txtEyepieceFL.Text.Length > 0 && txtEyepiceFOV.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select an eyepiece in the list OR enter values in the two fields", "VALRILIN Scope Calculations");
                    return;
                }

                if (txtEyepieceFL.Text.Length > 0 & txtEyepiceFOV.Text.Length == 0 || txtEyepieceFL.Text.Length == 0 & txtEyepiceFOV.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select an eyepiece in the list or enter values in the two fields", "VALRILIN Scope Calculations");
                    return;
                }

                // Typed values replace the cached ones only without a selection; the apparent
                // field must parse as a whole number of degrees.
                if (gCurrEyepieceIndex == -1 && txtEyepieceFL.Text.Length > 0 && txtEyepiceFOV.Text.Length > 0)
                {
                    gCurrEyepieceFL = Convert.ToSingle(txtEyepieceFL.Text, CultureInfo.InvariantCulture);
                    gCurrEyepieceFOV = Convert.ToInt32(txtEyepiceFOV.Text, CultureInfo.InvariantCulture);

                }

                double Mag = 0;
                double RealFOV = 0;

                // Magnification and real field come back through the ref arguments, using the
                // acting focal length so any reducer or Barlow is included.
                scopeCalcs.EyepieceMagandFOV(gTelescopeActingFocalLength, gCurrEyepieceFL, gCurrEyepieceFOV, ref Mag, ref RealFOV);

                txtMag.Text = System.Math.Round(Mag).ToString();
                txtRealFOV.Text = System.Math.Round(RealFOV, 2).ToString();
                // Exit pupil is aperture divided by magnification: 200 mm at 100× gives 2.0 mm.
                txtExitPupil.Text = System.Math.Round(gTelescopeAperture / Mag, 1).ToString();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }


        }

        //clear the eyepiece data

        private void BtnClearEyepieceData_Click(object sender, EventArgs e)
        {
            try
            {
                // The cached selection is reset along with the text, so a later Calculate does not
                // reuse the old row.
                gCurrEyepieceIndex = -1;
                cmbEyepices.Text = "";
                txtEyepieceFL.Clear();
                txtEyepiceFOV.Clear();
                txtMag.Clear();
                txtRealFOV.Clear();
                txtExitPupil.Clear();

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //clear the core (fl, fr, aperture) data and reset dependent fields including the eyepiece data

        private void BtnClearScopeData_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying txtFocalLength below makes every other panel refuse to calculate until
                // the telescope is calculated again.
                gCurrTelescopeIndex = -1;
                cmbTelescopes.Text = "";
                txtScopeAperture.Clear();
                txtScopeFR.Clear();
                txtFocalLength.Clear();
                txtDawesLimit.Clear();
                txtLimitingMag.Clear();

                //Also clear dependent data = focal reducer, ccd, ep, epp
                BtnClearFocalReducer_Click(sender, e);

                // These repeat clears that BtnClearFocalReducer_Click also performs, leaving the
                // same emptied panels.
                BtnCCDClear_Click(sender, e);
                BtnClearEyepieceData_Click(sender, e);
                BtnClearEpProjection_Click(sender, e);
                btnCCDFilterSizeClear_Click(sender, e);
                // Must come last, because the reducer clear just set titles showing focal length
                // and ratio; true restores the plain titles.
                SetGroupBoxLabels(true);

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //keypress event on the aperture field to shunt out non-valid char

        private void TxtScopeAperture_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The key code is taken before the try block; UtlRealOnly returns 0 for a rejected
            // key, and setting Handled then keeps the character out of the text box.
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        //Utility to validate data entry 

        private short UtlRealOnly(short pKeyAscii, bool pSign = false)
        {
            // Returns the key code unchanged for an allowed key and 0 for a rejected one, beeping
            // on rejection. Allowed keys are digits, backspace (8), '.', ',' and tab, plus '+' and
            // '-' when pSign is true. It checks single key presses only, so whether a whole entry
            // parses is settled later by the conversion in Calculate.
            short UtlRealOnlyRet = default;
            try
            {
                // The sign test runs first so '+' and '-' are accepted only on request; every
                // caller here passes false.
                if (pSign == true && (pKeyAscii == Strings.Asc("+") | pKeyAscii == Strings.Asc("-")))
                {
                    UtlRealOnlyRet = pKeyAscii;
                    return UtlRealOnlyRet;
                };
                // A key outside '0' to '9' is rejected unless it is one of the listed editing or
                // separator keys: 'a' (97) is rejected and '7' (55) passes.
                if (((pKeyAscii) < Strings.Asc("0") | pKeyAscii > Strings.Asc("9")) && pKeyAscii != 8 && pKeyAscii != Strings.Asc(".") && pKeyAscii != Strings.Asc(",") && pKeyAscii != Strings.Asc("\t"))
                {
                    UtlRealOnlyRet = 0;
                    Interaction.Beep();
                }
                else
                {
                    UtlRealOnlyRet = pKeyAscii;
                };
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            // If the checks throw, the default 0 is returned, so the key is rejected.
            return UtlRealOnlyRet;
        }

        /// <summary>
        /// Same filter for the focal-ratio field, which the designer limits to three characters:
        /// "5.6" fits but "10.5" does not.
        /// </summary>
        private void TxtScopeFR_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }


        /// <summary>
        /// Filters keys for the typed eyepiece focal length, which Calculate parses as a float.
        /// </summary>
        private void TxtEyepieceFL_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Subscribed in InitializeComponent but empty; removing it also requires removing that
        /// subscription.
        /// </summary>
        private void TxtEyepieceFL_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Filters keys for the typed apparent field, which Calculate converts as a whole number,
        /// so a decimal point accepted here makes that conversion fail.
        /// </summary>
        private void TxtEyepiceFOV_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtEyepiceFOV_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Filters keys for the X pixel size, which may be fractional and is parsed as a double.
        /// </summary>
        private void TxtCCDPixelSizeX_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Same filter for the Y pixel size.
        /// </summary>
        private void TxtCCDPixelSizeY_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        //clear all ccd data

        private void BtnCCDClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the selection, inputs and results of the CCD panel.
                gCurrCCDIndex = -1;
                cmbCCD.Text = "";
                txtCCDPixelSizeX.Clear();
                txtCCDPixelSizeY.Clear();
                txtCCDChipSizeX.Clear();
                txtCCDChipSizeY.Clear();
                txtCCDArcSecsPixel.Clear();
                txtCCDFOVX.Clear();
                txtCCDFOVY.Clear();
                // Binning returns to "1x1" so the next calculation does not keep an earlier bin
                // factor.
                cbBinning.Text = "1x1";
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Calculate the arc seconds per pixel, the ccd fov etc

        private void BtnCCDCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty combo text means no list CCD, whatever index is cached.
                if (cmbCCD.Text.Length == 0)
                {
                    gCurrCCDIndex = -1;
                }

                if (txtFocalLength.Text.Length == 0)
                {
                    //focal length from core data not calculated
                    ValrilinMsg.MsgOK("Calculate your telescope's Focal Length above first", "VALRILIN Scope Calculations");
                    return;
                }

                // Without a selection all four fields must be filled; with a selection none may
                // be, since choosing a CCD clears them. A selected CCD plus a typed pixel width is
                // rejected by the next guard.
                if (gCurrCCDIndex == -1 && (txtCCDPixelSizeX.Text.Length == 0 || txtCCDPixelSizeY.Text.Length == 0 || txtCCDChipSizeX.Text.Length == 0 || txtCCDChipSizeY.Text.Length == 0))
                {
                    ValrilinMsg.MsgOK("Select a CCD OR enter X and Y pixel size and X and Y chip size", "VALRILIN Scope Calculations");
                    return;
                }

                if ((gCurrCCDIndex != -1) && (txtCCDPixelSizeX.Text.Length > 0 || txtCCDPixelSizeY.Text.Length > 0 || txtCCDChipSizeX.Text.Length > 0 || txtCCDChipSizeY.Text.Length > 0))
                {
                    ValrilinMsg.MsgOK("Select a CCD OR enter X and Y pixel size and X and Y chip size", "VALRILIN Scope Calculations");
                    return;
                }

                double ccdArcSecsPerPixel = 0;
                double ccdFOVX = 0;
                double ccdFOVY = 0;

                // The bin factor is the first character of the binning text: "2x2" gives 2. Typing
                // into that combo is blocked, so its text comes from its four items or the "1x1"
                // reset.
                int Binning = Convert.ToInt32(cbBinning.Text.Substring(0, 1), CultureInfo.InvariantCulture);

                if (gCurrCCDIndex == -1)
                { //from text boxes
                    // Pixel sizes parse as doubles and chip sizes as integers, so a chip size such
                    // as "1024.5" throws and is reported.
                    scopeCalcs.CcdFOV(Convert.ToDouble(txtCCDPixelSizeX.Text, CultureInfo.InvariantCulture), Convert.ToDouble(txtCCDPixelSizeY.Text, CultureInfo.InvariantCulture), Convert.ToInt32(txtCCDChipSizeX.Text, CultureInfo.InvariantCulture), Convert.ToInt32(txtCCDChipSizeY.Text, CultureInfo.InvariantCulture), Binning, gTelescopeActingFocalLength, ref ccdArcSecsPerPixel, ref ccdFOVX, ref ccdFOVY);

                }
                else
                { //From the cached data in the class-level variables

                    // A selection uses the values cached by CmbCCD_SelectedIndexChanged; both
                    // paths pass the acting focal length.
                    scopeCalcs.CcdFOV(gCurrCCDPixelX, gCurrCCDPixelY, gCurrCCDChipX, gCurrCCDChipY, Binning, gTelescopeActingFocalLength, ref ccdArcSecsPerPixel, ref ccdFOVX, ref ccdFOVY);

                }

                // Arc seconds per pixel and both field dimensions are shown to two decimals.
                txtCCDArcSecsPixel.Text = System.Convert.ToString(System.Math.Round(ccdArcSecsPerPixel, 2), CultureInfo.InvariantCulture);
                txtCCDFOVX.Text = System.Convert.ToString(System.Math.Round(ccdFOVX, 2), CultureInfo.InvariantCulture);
                txtCCDFOVY.Text = System.Convert.ToString(System.Math.Round(ccdFOVY, 2), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Launch the maintain ccd data screen as a dialog so it will get focus and reload the ccd combobox list on return

        private void MaintainCCDListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads both CCD combos once the maintenance dialog has closed.
                var frm = new frmMaintainCCDs();
                frm.ShowDialog();
                frm.Dispose();
                PopulateCCDList();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //ignore key presses on the ccd combobox

        private void CmbCCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Blocks typing so the CCD text comes only from the list or from code.
                e.Handled = true;

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Record the selected index of the comnbobox to cache the record

        private void CmbCCD_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 becomes -1; any other index clears the typed fields so the either/or
                // guards in Calculate pass.
                gCurrCCDIndex = cmbCCD.SelectedIndex;
                if (gCurrCCDIndex == 0)
                {
                    gCurrCCDIndex = -1;
                }
                else
                {
                    txtCCDPixelSizeX.Clear();
                    txtCCDPixelSizeY.Clear();
                    txtCCDChipSizeX.Clear();
                    txtCCDChipSizeY.Clear();


                    // Index 2 reads gCCDList[1]; the chip sizes must convert to whole numbers.
                    var dr = (DataRow)gCCDList[gCurrCCDIndex - 1];
                    gCurrCCDPixelX = System.Convert.ToSingle(dr["pixelsizex"], CultureInfo.InvariantCulture);
                    gCurrCCDPixelY = System.Convert.ToSingle(dr["pixelsizey"], CultureInfo.InvariantCulture);
                    gCurrCCDChipX = Convert.ToInt32(dr["chipsizex"], CultureInfo.InvariantCulture);
                    gCurrCCDChipY = Convert.ToInt32(dr["chipsizey"], CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Empty handler kept because InitializeComponent subscribes it, like the other empty
        /// TextChanged handlers here.
        /// </summary>
        private void TxtCCDPixelSizeX_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Filters keys for the Y chip size; a decimal point is accepted here, but Calculate
        /// converts chip sizes as integers.
        /// </summary>
        private void TxtCCDChipSizeY_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtCCDChipSizeY_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void TxtCCDPixelSizeY_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Same filter for the X chip size, also converted as an integer in Calculate.
        /// </summary>
        private void TxtCCDChipSizeX_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtCCDChipSizeX_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void WwwgarvatiacoukToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the site with the shell, or with xdg-open on Unix through ShellStartInfo;
                // the using block disposes only this Process object, not the program the shell
                // starts.
                using (var myProcess = new System.Diagnostics.Process() {
                    StartInfo = ShellStartInfo(new System.Diagnostics.ProcessStartInfo("www.stargazer-tools.example")
                    {
                        UseShellExecute = true,
                        Verb = "open"
                    })
                })
                {
                    myProcess.Start();
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //ignore keypresses for the epp combobox

        private void CmbProjectionEyepiece_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Blocks typing so the projection eyepiece comes only from the list.
                e.Handled = true;

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }
        //store the selected eyepiece in the epp combobox for subsequent calculation

        private void CmbProjectionEyepiece_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same mapping as the viewing eyepiece combo, since both were filled from
                // gEyepieceList in the same order.
                gCurrEyepieceProjectionIndex = cmbProjectionEyepiece.SelectedIndex;
                if (gCurrEyepieceProjectionIndex == 0)
                {
                    gCurrEyepieceProjectionIndex = -1;
                }
                else
                {
                    txtEyepieceProjectionFL.Clear();

                    // Only the focal length matters for projection, so the fov column is not read;
                    // the typed focal length was cleared first to keep the either/or guard
                    // satisfied.
                    var dr = (DataRow)gEyepieceList[gCurrEyepieceProjectionIndex - 1];
                    gCurrEyepieceProjectionFL = System.Convert.ToSingle(dr["fl"], CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }
        //Calculate the eyepiece projection

        private void BtnCalculateEpProjection_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty combo text means no list eyepiece for projection.
                if (cmbProjectionEyepiece.Text.Length == 0)
                {
                    gCurrEyepieceProjectionIndex = -1;
                }

                if (txtFocalLength.Text.Length == 0)
                {
                    //focal length from core data not calculated
                    ValrilinMsg.MsgOK("Calculate your telescope's Focal Length above first", "VALRILIN Scope Calculations");
                    return;
                }

                // Projection needs one focal-length source: a selection or a typed value, not both
                // and not neither.
                if (gCurrEyepieceProjectionIndex == -1 && txtEyepieceProjectionFL.Text.Length == 0)
                {
                    ValrilinMsg.MsgOK("Select an eyepiece in the list OR enter its focal length", "VALRILIN Scope Calculations");
                    return;
                }

                if ((gCurrEyepieceProjectionIndex != -1) && txtEyepieceProjectionFL.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select an eyepiece in the list OR enter its focal length", "VALRILIN Scope Calculations");
                    return;
                }

                // The distance is required whichever eyepiece source is used.
                if (txtEyepieceProjectionDistance.Text.Length == 0)
                {
                    ValrilinMsg.MsgOK("Enter the eyepiece distance to the CCD", "VALRILIN Scope Calculations");
                    return;
                }

                if (gCurrEyepieceProjectionIndex == -1 && txtEyepieceProjectionFL.Text.Length > 0)
                {
                    // Typed projection focal length may be fractional and is parsed as a float.
                    gCurrEyepieceProjectionFL = Convert.ToSingle(txtEyepieceProjectionFL.Text, CultureInfo.InvariantCulture);

                }

                double ProjectionDifference = 0;
                double ProjectionFocalLength = 0;
                double ProjectionFocalRatio = 0;

                // The distance must be a whole number of millimetres, so "55.5" throws and is
                // reported. The projected focal length and ratio come back through ref from the
                // acting focal length and ratio; the difference output is not displayed.
                scopeCalcs.EyepieceProjection(Convert.ToInt32(txtEyepieceProjectionDistance.Text, CultureInfo.InvariantCulture), gCurrEyepieceProjectionFL, gTelescopeActingFocalLength, gTelescopeActingFratio, ref ProjectionDifference, ref ProjectionFocalLength, ref ProjectionFocalRatio);
                // Both results are rounded to whole numbers, with halves going to the even
                // neighbour: a ratio of 31.6 shows as 32 and 30.5 as 30.
                txtProjectionNewFL.Text = System.Math.Round(ProjectionFocalLength).ToString();
                txtProjectionNewFR.Text = System.Math.Round(ProjectionFocalRatio).ToString();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //keypress event on the epp field to shunt out non-valid char

        private void TxtEyepieceProjectionFL_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Filters keys for the typed projection eyepiece focal length.
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtEyepieceProjectionFL_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Filters keys for the projection distance; a decimal point passes here, but Calculate
        /// converts the distance as an integer.
        /// </summary>
        private void TxtEyepieceProjectionDistance_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtEyepieceProjectionDistance_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        //clear eyepiece projection data

        private void BtnClearEpProjection_Click(object sender, EventArgs e)
        {
            try
            {
                // The cached focal length is zeroed along with the selection and the text fields.
                gCurrEyepieceProjectionIndex = -1;
                gCurrEyepieceProjectionFL = 0;
                cmbProjectionEyepiece.Text = "";
                txtEyepieceProjectionFL.Clear();
                txtEyepieceProjectionDistance.Clear();
                txtProjectionNewFL.Clear();
                txtProjectionNewFR.Clear();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        //Calculate the new scope f ratio when using a focal reducer or a barlow

        private void CmdCalcFocalReducer_Click(object sender, EventArgs e)
        {
            try
            {
                // Reducer and Barlow are mutually exclusive; this test runs before the
                // focal-length check, so choosing both is reported even before the telescope is
                // calculated.
                if (cmbFocalReducer.Text.Length > 0 & cmbBarlow.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select a Focal Reducer or a Barlow, not both", "VALRILIN Scope Calculations");
                    return;
                }

                // Empty reducer combo text means no list reducer, whatever index was cached.
                if (cmbFocalReducer.Text.Length == 0)
                {
                    gCurrFocalReducerIndex = -1;
                }

                // A reducer or Barlow needs the native focal length, which exists only after the
                // telescope step.
                if (txtFocalLength.Text.Length == 0)
                {
                    //focal length from core data not calculated
                    ValrilinMsg.MsgOK("Calculate your telescope's Focal Length above first", "VALRILIN Scope Calculations");
                    return;
                }

                // A Barlow with either typed reducer field is also refused.
                if (cmbBarlow.Text.Length > 0 & (txtFRFocalLength.Text.Length > 0 || txtFRDistanceToCCD.Text.Length > 0))
                {
                    ValrilinMsg.MsgOK("Specify a Focal Reducer or a Barlow, not both", "VALRILIN Scope Calculations");
                    return;
                }


                // Without a Barlow the reducer needs exactly one focal-length source, a list row
                // or a typed value, and the next guards check that and the distance.
                if (cmbBarlow.Text.Length == 0 & gCurrFocalReducerIndex == -1 && txtFRFocalLength.Text.Length == 0)
                {
                    ValrilinMsg.MsgOK("Select a focal reducer in the list OR enter its focal length", "VALRILIN Scope Calculations");
                    return;
                }

                if (cmbBarlow.Text.Length == 0 & (gCurrFocalReducerIndex != -1) && txtFRFocalLength.Text.Length > 0)
                {
                    ValrilinMsg.MsgOK("Select a focal reducer in the list OR enter its focal length", "VALRILIN Scope Calculations");
                    return;
                }

                // The distance matters only for a reducer; a Barlow skips it.
                if (cmbBarlow.Text.Length == 0 & txtFRDistanceToCCD.Text.Length == 0)
                {
                    ValrilinMsg.MsgOK("Enter the focal reducer distance to the CCD", "VALRILIN Scope Calculations");
                    return;
                }

                if (cmbBarlow.Text.Length == 0 & gCurrFocalReducerIndex == -1 && txtFRFocalLength.Text.Length > 0)
                {
                    // A typed reducer focal length may be fractional and is rounded to whole
                    // millimetres: "152.6" becomes 153.
                    gCurrFRFocalLength = Convert.ToInt32(Math.Round(Convert.ToSingle(txtFRFocalLength.Text, CultureInfo.InvariantCulture)));
                }

                double newRatio = 0;
                double ScopeFocalLength = 0;

                if (cmbBarlow.Text.Length == 0)
                {
                    // Empty Barlow text selects the reducer path; the new ratio and focal length
                    // come back through ref from the aperture, the integer distance, the reducer
                    // focal length and the native ratio.
                    scopeCalcs.FocalReducerNewFR(gTelescopeAperture, Convert.ToInt32(txtFRDistanceToCCD.Text, CultureInfo.InvariantCulture), gCurrFRFocalLength, gTelescopeNativeFratio, ref newRatio, ref ScopeFocalLength);
                } else {
                    // A Barlow multiplies the native values by its factor: f5 and 1000 mm with
                    // "2.5" give f12.5 and 2500 mm. Because the native values are the base,
                    // choosing another factor later replaces the previous one and does not
                    // compound it.
                    newRatio = gTelescopeNativeFratio * Convert.ToSingle(cmbBarlow.Text, CultureInfo.InvariantCulture);
                    ScopeFocalLength = gTelescopeNativeFocalLength * Convert.ToSingle(cmbBarlow.Text, CultureInfo.InvariantCulture);
                }
                // The ".0" format shows one decimal, e.g. 12.5 as "12.5" and 0.5 as ".5".
                txtFRScopesNewFocalRatio.Text = newRatio.ToString(".0", CultureInfo.InvariantCulture);
                txtFRScopesNewFL.Text = Math.Round(ScopeFocalLength).ToString(CultureInfo.InvariantCulture);

                // Acting values are stored rounded, so later panels and titles use, for example,
                // 6.32 and not 6.3157.
                gTelescopeActingFratio = (float)Math.Round(newRatio, 2);
                gTelescopeActingFocalLength = (int)Math.Round(ScopeFocalLength);

                //reset all the other fratio alterng processes 
                BtnCCDClear_Click(sender, e);
                // The other panels' results were computed with the old acting focal length, so
                // they are cleared before the titles are updated to the new values.
                btnCCDFilterSizeClear_Click(sender, e);
                BtnClearEyepieceData_Click(sender, e);
                BtnClearEpProjection_Click(sender, e);
                SetGroupBoxLabels(false);


            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        //clear the focal reducer data fields

        private void BtnClearFocalReducer_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the reducer and Barlow inputs and outputs, including the cached reducer
                // selection and focal length.
                gCurrFocalReducerIndex = -1;
                gCurrFRFocalLength = 0;
                cmbFocalReducer.Text = "";
                cmbBarlow.Text = "";
                txtFRDistanceToCCD.Clear();
                txtFRFocalLength.Clear();
                txtFRScopesNewFL.Clear();
                txtFRScopesNewFocalRatio.Clear();
                // This step undoes a reducer or Barlow; without it later panels would keep using
                // the changed focal length and ratio.
                gTelescopeActingFratio = gTelescopeNativeFratio;
                gTelescopeActingFocalLength = gTelescopeNativeFocalLength;

                //reset all the other fratio alterng processes 

                BtnCCDClear_Click(sender, e);
                btnCCDFilterSizeClear_Click(sender, e);
                BtnClearEyepieceData_Click(sender, e);
                BtnClearEpProjection_Click(sender, e);

                // Titles are set from the restored native values; the scope Clear replaces them
                // afterwards with plain titles.
                SetGroupBoxLabels(false);

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }


        }

        //launch the maintain focal reducer screen

        private void MaintainFocalReducerListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the reducer combo once the maintenance dialog has closed.
                var frm = new frmMaintainFocalReducers();
                frm.ShowDialog();
                frm.Dispose();
                PopulateFocalReducerList();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Filters keys for the typed reducer focal length, which Calculate rounds to whole
        /// millimetres.
        /// </summary>
        private void TxtFRFocalLength_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        private void TxtFRFocalLength_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Filters keys for the reducer distance, which Calculate converts as an integer.
        /// </summary>
        private void TxtFRDistanceToCCD_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtFRDistanceToCCD_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Blocks typing so the reducer comes only from the list.
        /// </summary>
        private void CmbFocalReducer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void CmbFocalReducer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A listed reducer caches its focal length, rounded to whole millimetres, and
                // copies its stored distance into the distance field, where it can still be edited
                // before Calculate.
                gCurrFocalReducerIndex = cmbFocalReducer.SelectedIndex;
                if (gCurrFocalReducerIndex == 0)
                {
                    gCurrFocalReducerIndex = -1;
                }
                else
                {
                    txtFRFocalLength.Clear();

                    var dr = (DataRow)gFRList[gCurrFocalReducerIndex - 1];
                    gCurrFRFocalLength = (int)Math.Round(Convert.ToSingle(dr["focal_length"], CultureInfo.InvariantCulture));
                    // The distance column must convert to a whole number; it is shown in
                    // millimetres.
                    txtFRDistanceToCCD.Text = Convert.ToInt32(dr["distance"], CultureInfo.InvariantCulture).ToString();
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Launce the ep projection diagram window

        private void BtnShowEpProjection_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the eyepiece projection diagram alongside the main window.
                ShowDiagrm(ImageTypes.epProjection);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Launch the focal reducer diagram window

        private void BtnShowReducer_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDiagrm(ImageTypes.Focalreducer);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Creates a new frmDiagram on each call; the title and picture come from the resource
        /// image matching pType.
        /// </summary>
        private void ShowDiagrm(ImageTypes pType)
        {
            try
            {
                var frm = new frmDiagram();
                if (pType == ImageTypes.epProjection)
                {
                    frm.Text = "Eyepiece Projection";
                    frm.pb1.Image = LantaTor.My.Resources.Resources.Eyepiece_Projection;
                }
                if (pType == ImageTypes.Focalreducer)
                {
                    frm.Text = "Focal reducer";
                    frm.pb1.Image = LantaTor.My.Resources.Resources.Focal_reducer;
                }
                // Show is modeless, so the main window stays usable and several diagrams can be
                // open at once.
                frm.Show();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //Launch the telescope maintenance screen

        private void MaintainTelescopeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the telescope combo once the maintenance dialog has closed.
                var frm = new frmMaintainTelescopes();
                frm.ShowDialog();
                frm.Dispose();
                PopulateTelescopeList();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Blocks typing so the telescope comes only from the list.
        /// </summary>
        private void CmbTelescopes_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void CmbTelescopes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 becomes -1; any other index clears the typed aperture and ratio and
                // caches the row's values, but nothing is recomputed until Calculate is pressed.
                gCurrTelescopeIndex = cmbTelescopes.SelectedIndex;
                if (gCurrTelescopeIndex == 0)
                {
                    gCurrTelescopeIndex = -1;
                }
                else
                {
                    txtScopeAperture.Clear();
                    txtScopeFR.Clear();

                    // The aperture column must convert to a whole number; the ratio sets the
                    // acting and native ratios to the same value.
                    var drSelTelescope = (DataRow)gTelescopeList[gCurrTelescopeIndex - 1];
                    gTelescopeAperture = Convert.ToInt32(drSelTelescope["aperture"], CultureInfo.InvariantCulture);
                    gTelescopeActingFratio = Convert.ToSingle(drSelTelescope["fratio"], CultureInfo.InvariantCulture);
                    gTelescopeNativeFratio = gTelescopeActingFratio;
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void HelpPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file name is relative, so where it is found depends on the working
                // directory; it is opened with the shell's default handler, or xdg-open on Unix.
                using (var myProcess = new System.Diagnostics.Process
                {
                    StartInfo = ShellStartInfo(new System.Diagnostics.ProcessStartInfo("LantaTorHelp.pdf")
                    {
                        UseShellExecute = true,
                        Verb = "open"
                    })
                })
                {
                    myProcess.Start();
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        // Mono's shell execute on Linux gives up before it reaches xdg-open, so there the file or
        // site is handed to xdg-open itself.
        private static System.Diagnostics.ProcessStartInfo ShellStartInfo(System.Diagnostics.ProcessStartInfo pShellInfo)
        {
            // Non-Unix platforms get the original start info back unchanged.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return pShellInfo;
            }
            // Only the file name is carried over, wrapped in double quotes so a path with spaces
            // reaches xdg-open as one argument; the verb is dropped.
            return new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + pShellInfo.FileName + "\"") { UseShellExecute = false };
        }

        /// <summary>
        /// Sets the titles of the CCD, filter-size, eyepiece and projection panels; the telescope
        /// and reducer panels keep theirs.
        /// </summary>
        private void SetGroupBoxLabels(bool pClear)
        {
            try
            {
                // true gives the plain titles used when no telescope has been calculated.
                if (pClear )
                {
                    gbCCD.Text = "CCD";
                    gbFilterSize.Text = "Minimum Filter Size";
                    gbEyepiece.Text = "Eyepiece";
                    gbEyepieceProjection.Text = "Eyepiece Projection";
                    
                } else
                {
                    // Titles show the acting focal length and the ratio to one decimal: 1000 mm at
                    // 5 gives "CCD (scope fl 1000mm at f5)", and with a 2x Barlow "(scope fl
                    // 2000mm at f10)".
                    gbFilterSize.Text = "Minimum Filter Size (scope fl " + gTelescopeActingFocalLength.ToString(CultureInfo.InvariantCulture) + "mm at f" + Math.Round(gTelescopeActingFratio, 1).ToString(CultureInfo.InvariantCulture) + ")";
                    gbCCD.Text = "CCD (scope fl " + gTelescopeActingFocalLength.ToString(CultureInfo.InvariantCulture) + "mm at f" + Math.Round(gTelescopeActingFratio, 1).ToString(CultureInfo.InvariantCulture) + ")";
                    gbEyepiece.Text = "Eyepiece (scope fl " + gTelescopeActingFocalLength.ToString(CultureInfo.InvariantCulture) + "mm at f" + Math.Round(gTelescopeActingFratio, 1).ToString(CultureInfo.InvariantCulture) + ")";
                    gbEyepieceProjection.Text = "Eyepiece Projection (scope fl " + gTelescopeActingFocalLength.ToString(CultureInfo.InvariantCulture) + "mm at f" + Math.Round(gTelescopeActingFratio, 1).ToString(CultureInfo.InvariantCulture) + ")";
                }


            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // using disposes the About dialog once it closes.
                using (var f = new frmAbout())
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Blocks typing so the Barlow text comes from the listed factors or the empty item, which
        /// CmdCalcFocalReducer converts with the invariant culture.
        /// </summary>
        private void CmbBarlow_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows fixed guidance on arc seconds per pixel, assembled with CR-LF line breaks and
        /// shown via ValrilinMsg.MsgOK.
        /// </summary>
        private void BtnArcSecsPerPixelHelp_Click(object sender, EventArgs e)
        {
            try
            {
                string msg = "The arc seconds per pixel for average (OK) seeing should be" + Constants.vbCrLf;
                msg = msg + "approximately between 0.7 and 2. The longer the operating focal length of your setup, the arc seconds per pixel will be smaller." + Constants.vbCrLf + Constants.vbCrLf;
                msg = msg + "Less than this can cause oversampling which can cause stars to appear bloated and possibly affect guiding." + Constants.vbCrLf + Constants.vbCrLf;
                msg = msg + "More than this can cause undersampling which can cause loss of detail in the image and blocky / pixelated stars." + Constants.vbCrLf + Constants.vbCrLf;
                msg = msg + "The arc seconds per pixel can be increased by binning the CCD (e.g. 0.75 at 1x1 bin will be 1.50 at 2x2 bin)" + Constants.vbCrLf;
                msg = msg + "or by decreasing the operating focal length (e.g. use a focal reducer)." + Constants.vbCrLf + Constants.vbCrLf;
                msg = msg + "The arc seconds per pixel can be decreased by increasing the operating focal length (e.g. no focal reducer or use of a Barlow) or by not binning the CCD.";
                
                ValrilinMsg.MsgOK(msg, "VALRILIN Scope Calculations");
            } catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);

            }
        }

        /// <summary>
        /// Binning is read from the combo text when CCD Calculate runs, so nothing happens here;
        /// InitializeComponent still subscribes this handler.
        /// </summary>
        private void CbBinning_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocking typing keeps the "NxN" form whose first character CCD Calculate reads.
        /// </summary>
        private void CbBinning_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Empty handler subscribed to the eyepiece group box's Enter event in InitializeComponent.
        /// </summary>
        private void gbEyepiece_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks typing so the filter-size CCD comes only from the list.
        /// </summary>
        private void cmbCCDForFilterSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Filters keys for the typed CCD diagonal; a decimal point matters here because the value
        /// is parsed as a float.
        /// </summary>
        private void txtCCDdiaganolSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Filters keys for the CCD-to-filter distance, parsed as a double.
        /// </summary>
        private void txtCCDtoFilterDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);
            try
            {
                if ((UtlRealOnly(KeyAscii, false) == 0))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Computes the minimum filter size from the aperture, acting focal length, CCD diagonal
        /// and CCD-to-filter distance through scopeCalcs.calcFilterMinSize.
        /// </summary>
        private void btnFilterSizeCalc_Click(object sender, EventArgs e)
        {
            try
            {
                double filterSize;
                if (cmbCCDForFilterSize.Text.Length == 0)
                {
                    gCurrFilterSizeCCDIndex = -1;
                }

                if (txtFocalLength.Text.Length == 0)
                {
                    //focal length from core data not calculated
                    ValrilinMsg.MsgOK("Calculate your telescope's Focal Length above first", "VALRILIN Scope Calculations");
                    return;
                }

                // Needs a selected CCD or a typed diagonal; if both are present the selection
                // wins, because the typed value is parsed only without one.
                if (gCurrFilterSizeCCDIndex == -1 && (txtCCDdiaganolSize.Text.Length == 0))
                {
                    ValrilinMsg.MsgOK("Select a CCD OR enter its diagonal size in mm", "VALRILIN Scope Calculations");
                    return;
                }

                // The distance is required for either diagonal source.
                if (txtCCDtoFilterDistance.Text.Length == 0)
                {
                    ValrilinMsg.MsgOK("Enter the distance from the CCD to the filter in mm", "VALRILIN Scope Calculations");
                    return;
                }

                if (gCurrFilterSizeCCDIndex == -1 && (txtCCDdiaganolSize.Text.Length > 0))
                {
                    // Parsed with the invariant culture, as elsewhere, so "." is the decimal
                    // separator whatever the system settings are.
                    gCurrFilterSizeDiagonal = float.Parse(txtCCDdiaganolSize.Text, CultureInfo.InvariantCulture);
                }

                // Filter size uses the acting focal length, so a reducer or Barlow changes it. A
                // 0 error result is formatted like any other value.
                filterSize = scopeCalcs.calcFilterMinSize(gTelescopeAperture, gTelescopeActingFocalLength, gCurrFilterSizeDiagonal, double.Parse(txtCCDtoFilterDistance.Text, CultureInfo.InvariantCulture));
                // The "#.0" format shows 0 as ".0" and drops the leading zero for values below
                // 1.
                txtMinFilterSize.Text = filterSize.ToString("#.0");

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Only the diagonal is used by the filter-size calculation, but the pixel and chip sizes
        /// are cached from the same row; clearing the typed diagonal afterwards leaves the
        /// selection as the only source.
        /// </summary>
        private void cmbCCDForFilterSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gCurrFilterSizeCCDIndex = cmbCCDForFilterSize.SelectedIndex;
                if (gCurrFilterSizeCCDIndex == 0)
                {
                    gCurrFilterSizeCCDIndex = -1;
                }
                else
                {
                    // Index n reads gCCDList[n - 1], the same rows that back cmbCCD.
                    var dr = (DataRow)gCCDList[gCurrFilterSizeCCDIndex - 1];
                    gCurrFilterSizeCCDPixelX = Convert.ToSingle(dr["pixelsizex"], CultureInfo.InvariantCulture);
                    gCurrFilterSizeCCDPixelY = Convert.ToSingle(dr["pixelsizey"], CultureInfo.InvariantCulture);
                    gCurrFilterSizeCCDChipX = Convert.ToInt32(dr["chipsizex"], CultureInfo.InvariantCulture);
                    gCurrFilterSizeCCDChipY = Convert.ToInt32(dr["chipsizey"], CultureInfo.InvariantCulture);
                    gCurrFilterSizeDiagonal = Convert.ToSingle(dr["diagonalsize"], CultureInfo.InvariantCulture);
                    txtCCDdiaganolSize.Clear();

                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Resets the selection and all filter-size text; the cached diagonal is set again by the
        /// next selection or read from the next typed value.
        /// </summary>
        private void btnCCDFilterSizeClear_Click(object sender, EventArgs e)
        {
            try
            {
                gCurrFilterSizeCCDIndex = -1;
                cmbCCDForFilterSize.Text = "";
                txtCCDdiaganolSize.Text = "";
                txtCCDtoFilterDistance.Text = "";
                txtMinFilterSize.Text = "";

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }

}
