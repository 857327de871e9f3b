/*
 * Static optics formulas for telescope setups, each taking scope, eyepiece, reducer or camera
 * figures and handing results back through ref parameters, or as a return value for filter size.
 * No state is shared, so calls can come in any order; each method catches exceptions and reports
 * them through ValrilinMsg.MsgFatal.
 */
using System;
using System.Windows.Forms;
using VALRILINLibrary;

namespace LantaTor
{
    public sealed class scopeCalcs
    {

        public static void EyepieceMagandFOV(int pScopeFL, float pEyepieceFL, int pEyepieceFOV, ref double pmag, ref double pRealFOV)
        {
            try
            {
                // Division is floating point, so 2000 mm / 25 mm gives 80x and a 50° eyepiece
                // field becomes 0.625°.
                pmag = pScopeFL / pEyepieceFL;
                pRealFOV = pEyepieceFOV / pmag;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        public static void EyepieceProjection(int pProjectionDistance, float pCurrEyepieceProjectionFL, int pScopeFL, float pScopeFR, ref double pNewMag, ref double pNewFL, ref double pNewFR)
        {
            try
            {
                // Eyepiece 20 mm, distance 100 mm: (100 - 20) / 20 = 4x, turning 2000 mm f/10 into
                // 8000 mm f/40.
                pNewMag = (pProjectionDistance - pCurrEyepieceProjectionFL) / pCurrEyepieceProjectionFL;
                pNewFL = pScopeFL * pNewMag;
                pNewFR = pScopeFR * pNewMag;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        public static void FocalReducerNewFR(int pCurrTelescopeAperture, int pDistanceToCCD, int pFocalreducerFocalLength, float pScopeFocalRatio, ref double pNewScopeFR, ref double pNewScopeFL)
        {
            try
            {
                // The double cast keeps 50 / 200 from truncating to 0; with f/10 the result is
                // 0.75 * 10 = f/7.5.
                pNewScopeFR = (1 - ((double)pDistanceToCCD / pFocalreducerFocalLength)) * pScopeFocalRatio;
                pNewScopeFL = pCurrTelescopeAperture * pNewScopeFR;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        public static void CcdFOV(double pCCDPixelSizeX, double pCCDPixelSizeY, int pCCDChipSizeX, int pCCDChipSizeY, int pCCDBinning, int pScopeFocalLength, ref double pArcSecsPerPixel, ref double pCCDFOVX, ref double pCCDFOVY)
        {
            try
            {
                // The geometric mean of the binned sides gives one pixel size; 0.00485 is microns
                // per arcsecond per millimetre of focal length, so 9 µm pixels at 1000 mm give
                // about 1.86"/pixel.
                double binnedPixelSize = Math.Sqrt((pCCDPixelSizeX * pCCDBinning) * (pCCDPixelSizeY * pCCDBinning));
                pArcSecsPerPixel = binnedPixelSize / (0.00485 * pScopeFocalLength);
                
                // 3438 is arcminutes per radian; 1000 pixels of 9 µm at 1000 mm span 0.009 rad,
                // about 30.9'.
                pCCDFOVX = 3438 * (pCCDChipSizeX * pCCDPixelSizeX) / (pScopeFocalLength * 1000);
                pCCDFOVY = 3438 * (pCCDChipSizeY * pCCDPixelSizeY) / (pScopeFocalLength * 1000);

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        public static double calcFilterMinSize(double pScopeAperture, double pScopeFocalLength, double pScopeCCDdiaganol, double pScopeCCDtoFilterDistance)
        {
            try
            {
                double scopeFOVradius = pScopeCCDdiaganol / 2 / pScopeFocalLength;
                // Focal length 1000, aperture 200, diagonal 20, distance 50: radius 0.01, then 950
                // × 0.02 = 19 plus 50 / 5 = 10 gives 29.
                return ((pScopeFocalLength - pScopeCCDtoFilterDistance) * (scopeFOVradius / 0.5)) 
                    + (pScopeCCDtoFilterDistance / (pScopeFocalLength / pScopeAperture));
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Returning 0 after the report still gives the caller a number.
                return 0;
            }

        }
    }
}
