/*
 * Holds the optical formulas; each method returns its results through ref parameters and keeps no
 * state.
 */
using Microsoft.VisualBasic;
using System;

namespace LantaTor;

public static class calculations
{
    public static void EyepieceMagandFOV(int pScopeFL, float pEyepieceFL, int pEyepieceFOV, ref double pmag, ref double pRealFOV)
    {
        // For example, a 1000 scope focal length with a 25 eyepiece gives 40; a 50 eyepiece field
        // then gives a real field of 1.25.
        pmag = pScopeFL / pEyepieceFL;
        pRealFOV = pEyepieceFOV / pmag;
    }

    public static void EyepieceProjection(int pProjectionDistance, float pCurrEyepieceProjectionFL, int pScopeFL, float pScopeFR, ref double pNewMag, ref double pNewFL, ref double pNewFR)
    {
        // For example, a projection distance of 100 with a 20 eyepiece gives (100 − 20) / 20 = 4,
        // so a 1000 focal length becomes 4000.
        pNewMag = (pProjectionDistance - pCurrEyepieceProjectionFL) / pCurrEyepieceProjectionFL;
        pNewFL = pScopeFL * pNewMag;
        pNewFR = pScopeFR * pNewMag;
    }

    public static void FocalReducerNewFR(int pCurrTelescopeAperture, int pDistanceToCCD, int pFocalreducerFocalLength, float pScopeFocalRatio, ref double pNewScopeFR, ref double pNewScopeFL)
    {
        // The cast forces real division: with a ratio of 10, a distance of 50 and a reducer length
        // of 200, the new ratio is 10 × 0.75 = 7.5.
        pNewScopeFR = pScopeFocalRatio * (1.0 - (double)pDistanceToCCD / pFocalreducerFocalLength);
        pNewScopeFL = pCurrTelescopeAperture * pNewScopeFR;
    }

    public static void CcdFOV(double pCCDPixelSizeX, double pCCDPixelSizeY, int pCCDChipSizeX, int pCCDChipSizeY, int pCCDBinning, int pScopeFocalLength, ref double pArcSecsPerPixel, ref double pCCDFOVX, ref double pCCDFOVY)
    {
        // Uses the geometric mean of the binned pixel sizes; 9 by 9 with binning 2 gives 18.
        pArcSecsPerPixel = Math.Sqrt(pCCDPixelSizeX * pCCDBinning * (pCCDPixelSizeY * pCCDBinning)) / (0.00485 * pScopeFocalLength);
        checked
        {
            // In this checked block, pScopeFocalLength * 1000 is an int product, so an overflow
            // throws OverflowException.
            pCCDFOVX = 3438.0 * (pCCDChipSizeX * pCCDPixelSizeX) / (pScopeFocalLength * 1000);
            pCCDFOVY = 3438.0 * (pCCDChipSizeY * pCCDPixelSizeY) / (pScopeFocalLength * 1000);
        }
    }
}
