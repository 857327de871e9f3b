using System;
using VALRILINLibrary;

namespace LantaTor
{
	public class scopeCalcs
	{

		//! <summary>
		//! Calculate the magnification and real field of view for your scope and eyepiece
		//! </summary>
		//! <param name="ScopeFocalLength">Focals length of your scope (mm)</param>
		//! <param name="EyepieceFocalLength">Focals length of your eyepiece (mm)</param>
		//! <param name="EyepieceApparentFOV">The eyepeice's apparent Field Of View (degrees)</param>
		//! <param name="Magnification">Returns the magnification as a double.</param>
		//! <param name="RealFOV">Returns the real field of view as a double</param>
		public static void EyepieceMagandFOV(int ScopeFocalLength, float EyepieceFocalLength, int EyepieceApparentFOV, ref double Magnification, ref double RealFOV)
		{
			double dblTemp;
			try
			{
				// Both operands are integer and float, so this is float division and keeps the
				// fraction: 1000 mm over a 25 mm eyepiece gives 40. A zero eyepiece focal length
				// gives infinity rather than an exception.
				dblTemp = ScopeFocalLength / EyepieceFocalLength;
				Magnification = dblTemp;
				// Real field is apparent field divided by magnification, written here as eyepiece
				// FL times apparent FOV over scope FL. For 25 mm, 50 degrees and 1000 mm: 25 * 50
				// / 1000 = 1.25 degrees.
				dblTemp = EyepieceFocalLength * EyepieceApparentFOV / ScopeFocalLength;
                RealFOV = dblTemp;
            }
			catch (Exception ex)
			{
				// Any failure is reported and swallowed, so the ref outputs keep whatever the
				// caller passed in.
				ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}

		}
        //! <summary>
        //! Calculate the filter min size required for your CCD given the telescope fl and f ratio and your CCD details
        //! </summary>
        //! <param name="ScopeAperture">Aperture of your scope (mm)</param>
        //! <param name="ScopeFocalLength">Focal length of your scope (mm)</param>
        //! <param name="srCcdDiagonalSize"> the diagonal width of your CCD</param>
        //! <param name="srCcdToFilterDistance">your CCD to filter distance in mm</param>
        //! <returns>The minimum filter size in mm, or -1 on error</returns>
        public static double calcFilterMinSize(int ScopeAperture, int ScopeFocalLength, float srCcdDiagonalSize, double srCcdToFilterDistance)
        {
            double retFilterMinSize;
            try {
                //convert ccd to flter distance in metres
                var distanceM = srCcdToFilterDistance / 1000.0;

                // The aperture is cast to double so the ratio is not truncated by integer
                // division. A 200 mm aperture at 1000 mm gives (5)^2 - 1 = 24.
                var edgeEffect = Math.Pow(ScopeFocalLength / (double)ScopeAperture,2) -1 ;
                // The distance is divided by 1000 above and multiplied back here, so this term
                // stays in millimetres. It is the hypotenuse of half the diagonal and the
                // CCD-to-filter distance.
                var a = Math.Sqrt(Math.Pow((srCcdDiagonalSize / 2.0),2) + Math.Pow(distanceM*1000,2));
                // Adds a fixed 2 to the result. Worked example: aperture 200, FL 1000, diagonal 20
                // mm, distance 20 mm gives a = sqrt(100 + 400) ≈ 22.36. Then 0.2 * 22.36 ≈ 4.47,
                // sqrt(22.36 * 24 / 2) ≈ 16.38, and the total is about 22.9 mm.
                retFilterMinSize = ((ScopeAperture / (double)ScopeFocalLength) * a)  +  Math.Sqrt(a * edgeEffect / 2.0)+2;
                return retFilterMinSize;

            }
			catch (Exception ex)
			{
				ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                // -1 lets callers tell a failure apart from any real size, but only if they check
                // for it.
                return -1;
            }
        }

		//! <summary>
		//! Calculate the ccd arc seconds per pixel, the FOV in arc minutes by arc minutes orientated according to _
        //! the CCD chip's pixel X and Y (ie not necessarily portrait or landscape). _
		//! </summary>
		//! <param name="PixelSizeX">CCD X pixel dimension in microns</param>
		//! <param name="PixelSizeY">CCD Y pixel dimension in microns</param>
		//! <param name="ChipSizeX">CCD number of pixels in X direction</param>
		//! <param name="ChipSizeY">CCD number of pixels in Y direction</param>
		//! <param name="Binning">CCD binning value eg 2 for 2x2 binning; remember 1x1 bin = 1.</param>
		//! <param name="ScopeFocalLength">Focals length of your scope (mm)</param>
		//! <param name="ccdArcSecsPerPixel">Returns the CCD's arc seconds x and y per pixel</param>
		//! <param name="ccdFOVX">Returns the CCD'sField of View in arc minutes in the X axis of the chip</param>
		//! <param name="ccdFOVY">Returns the CCD'sField of View in arc minutes in the Y axis of the chip</param>
        public static void CcdFOV(double PixelSizeX, double PixelSizeY, int ChipSizeX, int ChipSizeY, int Binning, int ScopeFocalLength, ref double ccdArcSecsPerPixel, ref double ccdFOVX, ref double ccdFOVY)
		{
			double dblTemp;
			try
			{
				//arc seconds per pixel
				dblTemp = PixelSizeX * 206.265 / ScopeFocalLength;
				// Binning multiplies the sampling, so 2x2 doubles the arcsec per pixel.
				ccdArcSecsPerPixel = dblTemp * Binning;

				//CCD field of view x axis
				dblTemp = ccdArcSecsPerPixel * (Binning * ChipSizeX) / 60;
				ccdFOVX = dblTemp;
				//CCD field of view y axis
				dblTemp = PixelSizeY * 206.265 / ScopeFocalLength;
				// The shared output is overwritten with the Y-axis value before returning, so
				// callers receive the Y pixel scale unbinned.
				ccdArcSecsPerPixel = dblTemp;
				dblTemp = ccdArcSecsPerPixel * (Binning * ChipSizeY) / 60;
				ccdFOVY = dblTemp;
			}
			catch (Exception ex)
			{
				ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}

		//! <summary>
		//! Calculate the difference in effective focal length (as compared to prime focus) and the focal ratio, _
		//! if using a barlow on CCD scope setup, same formulas can be used for properly set up Eyepiece Projection _
		//! </summary>
		//! <param name="EyepieceDistance">Distance in mm of eyepiece to CCD chip</param>
		//! <param name="EyepieceFocalLength">Focals length in mm of eyepiece</param>
		//! <param name="ScopeFocalLength">Your scope's focals length (mm)</param>
		//! <param name="ProjectionDifference">Returns the difference in effective focal length of the setup_
		//! compared to prime focus.</param>
		//! <param name="ProjectionFocalLength">Returns the effective focal length of the scope setup using the eyepiece</param>
		//! <param name="ProjectionFocalRatio">Returns the ratio of the effective focals length to the CCD aperture</param>
		public static void EyepieceProjection(int EyepieceDistance, float EyepieceFocalLength, int ScopeFocalLength, float scopeFocalRatio, ref double ProjectionDifference, ref double ProjectionFocalLength, ref double ProjectionFocalRatio)
		{
            try {
                // The aperture is derived from focal length over focal ratio, because the caller
                // passes the acting values rather than a stored aperture.
                var CCDAperture = ScopeFocalLength / scopeFocalRatio;
                // The factor is 1 - d/f, with d cast to double so that integer division cannot
                // truncate it. d = 50 and f = 25 give -1.
                var eyep = 1.0 - EyepieceDistance / (double)EyepieceFocalLength;
                // This is the percentage change relative to prime focus. A factor of 2 gives +100.
                ProjectionDifference = (eyep * 100.0) - 100.0;
                ProjectionFocalLength = ScopeFocalLength * eyep;
                // The focal length is rounded to a whole number before it is divided by the
                // aperture, so the ratio reflects the rounded value.
                ProjectionFocalRatio = (int) Math.Round( ProjectionFocalLength) / CCDAperture;
            }
			catch (Exception ex)
			{
				ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}

		//! <summary>
		//! Calculate the new ccd-effective focal length ratio when using a barlow or focal reducer. _
		//! To get the effective focal length of the scope when using a Barlow (for an eyepiece focus calculation chart) _
		//! use the barlow as a focal reducer and say it has the same focal length as the scope so that _
		//! both the ratios it creates cancel each other out.
		//! </summary>
		//! <param name="TelescopeAperture">Your scope's aperture in mm</param>
		//! <param name="ReducerDistance">your CCD-reducer distance in mm</param>
		//! <param name="ReducerFocalLength">Your reducer or barlow focal length in mm </param>
		//! <param name="ScopeFocalRatio">Your scope's native fratio</param>
		//! <param name="NewRatio">Returns the new ccd-focal-reducer/barlow fratio</param>
		//! <param name="ScopeFocalLength">Returns your scope's new focal length in mm</param>
		public static void FocalReducerNewFR(int TelescopeAperture, int ReducerDistance, int ReducerFocalLength, double ScopeFocalRatio, ref double NewRatio, ref double ScopeFocalLength)
		{
            try {
                double scopeFR = 0.0, fr = 0.0;
                // The magnification factor is d/f + 1, with the double cast keeping the fraction.
                // A 100 mm FL at 50 mm gives 1.5.
                scopeFR = ReducerDistance / (double)ReducerFocalLength + 1.0;
                fr = ScopeFocalRatio * scopeFR;
                NewRatio = fr;
                // The new focal length is the factor times the native focal length, rebuilt from
                // aperture × native ratio. For 200 mm at f/5 with a factor of 1.5 that is 1500 mm.
                var fl = scopeFR * TelescopeAperture * ScopeFocalRatio;
                ScopeFocalLength = fl;
            }
			catch (Exception ex)
			{
				ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}

		}

	}

}
