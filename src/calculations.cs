using Microsoft.VisualBasic;
using System;

namespace LantaTor;

public static class calculations
{
    public static void EyepieceMagandFOV(int pScopeFL, float pEyepieceFL, int pEyepieceFOV, ref double pmag, ref double pRealFOV)
    {
        // Int divided by float gives a float result, so 1000 / 25 gives 40x; a 50 degree eyepiece
        // field then gives 1.25 degrees true field.
        double num = pScopeFL / pEyepieceFL;
        pmag = num;
        double num2 = (double)pEyepieceFOV / num;
        pRealFOV = num2;
    }

    public static void EyepieceProjection(int pProjectionDistance, float pCurrEyepieceProjectionFL, int pScopeFL, float pScopeFR, ref double pNewMag, ref double pNewFL, ref double pNewFR)
    {
        // Projection factor: distance 100 with a 25 eyepiece gives (100 - 25) / 25 = 3.
        double num = (pProjectionDistance - pCurrEyepieceProjectionFL) / pCurrEyepieceProjectionFL;
        pNewMag = num;
        double num2 = (double)pScopeFL * num;
        pNewFL = num2;
        double num3 = (double)pScopeFR * num;
        pNewFR = num3;
    }

    public static void FocalReducerNewFR(int pCurrTelescopeAperture, int pDistanceToCCD, int pFocalreducerFocalLength, float pScopeFocalRatio, ref double pNewScopeFR, ref double pNewScopeFL)
    {
        // Reduction factor: 50 to the sensor with a 200 reducer gives 0.75, so f/10 becomes f/7.5.
        double num = 1.0 - (double)pDistanceToCCD / (double)pFocalreducerFocalLength;
        double num2 = (double)pScopeFocalRatio * num;
        pNewScopeFR = num2;
        double num3 = (double)pCurrTelescopeAperture * num2;
        pNewScopeFL = num3;
    }

    public static void CcdFOV(double pCCDPixelSizeX, double pCCDPixelSizeY, int pCCDChipSizeX, int pCCDChipSizeY, int pCCDBinning, int pScopeFocalLength, ref double pArcSecsPerPixel, ref double pCCDFOVX, ref double pCCDFOVY)
    {
        double num = Math.Sqrt(pCCDPixelSizeX * (double)pCCDBinning * (pCCDPixelSizeY * (double)pCCDBinning)) / (0.00485 * (double)pScopeFocalLength);
        pArcSecsPerPixel = num;
        // Checked makes focal length * 1000 throw OverflowException instead of wrapping when the
        // focal length is very large.
        checked
        {
            double num2 = 3438.0 * ((double)pCCDChipSizeX * pCCDPixelSizeX) / (double)(pScopeFocalLength * 1000);
            pCCDFOVX = num2;
            double num3 = 3438.0 * ((double)pCCDChipSizeY * pCCDPixelSizeY) / (double)(pScopeFocalLength * 1000);
            pCCDFOVY = num3;
        }
    }
}
