/*
 * Checks the numeric helpers: the cubic spline, which takes points and gives values between them,
 * and the FFT and its filter, which take sampled complex points and give spectra or filtered
 * signals. Signal builds an FFT from samples f(0) to f(n-1) at times 0 to n-1, with zero imaginary
 * parts. Each test feeds a known input, such as a line, a cosine, constants or two sines, and
 * checks exact expected values. Texts are set to English before error messages are compared.
 */
using System;
using System.Collections.Generic;
using DataSceneUT;
using DataSceneUT.MathLib;
using Xunit;

namespace Tests
{
    public class MathTests
    {
        [Fact]
        public void SplineThroughALineIsThatLine()
        {
            foreach (CSpline.BoundaryCondition bc in new[] { CSpline.BoundaryCondition.KnownSlope, CSpline.BoundaryCondition.InflectionPoints })
            {
                // The points lie on y = 2x+1 at uneven steps, and the spline must return that line
                // under both boundary conditions, checked every 0.25 to 9 decimals.
                CSpline spline = new CSpline(new double[] { 0, 1, 3, 4, 7 }, new double[] { 1, 3, 7, 9, 15 });
                spline.Boundary = bc;
                for (double x = 0; x <= 7; x += 0.25)
                    Assert.Equal(2 * x + 1, spline.GetValueAt(x), 9);
            }
        }

        [Fact]
        public void SplineGridPointsAndRepeatedX()
        {
            CSpline spline = new CSpline();
            spline.AddPoint(new PointD(0, 0));
            spline.AddPoint(new PointD(2, 2));
            // The three points at x = 2 count as one, so Count is 3, and the value there is 4, the
            // mean of 2, 4 and 6.
            spline.AddPoint(new PointD(2, 4));
            spline.AddPoint(new PointD(2, 6));
            spline.AddPoint(new PointD(3, 1));
            Assert.Equal(3, spline.Count);
            Assert.Equal(4, spline.GetValueAt(2));
            // A hair past the last x still gives its value, so the end is checked with a
            // tolerance, while 3.5 is out of range and throws.
            Assert.Equal(1, spline.GetValueAt(3 + 1e-12));
            Assert.Throws<ArgumentOutOfRangeException>(() => spline.GetValueAt(3.5));

            DataSceneUT.Languages.English.SetTexts();
            CSpline one = new CSpline(new double[] { 1 }, new double[] { 1 });
            // One point is too few to rebuild a spline; the error is a plain Exception carrying
            // the text from Texts.
            Exception e = Assert.Throws<Exception>(() => one.Rebuild());
            Assert.Equal(Texts.NumSourcePointsTooSmall, e.Message);
        }

        private static FFT Signal(Func<int, double> f, int n, bool center = false)
        {
            FFT fft = new FFT(center);
            for (int i = 0; i < n; i++)
                fft.AddPoint(new ComplexPoint(i, f(i), 0));
            return fft;
        }

        [Fact]
        public void FftOfACosineAndBack()
        {
            // One cycle every 8 samples puts bin k at frequency k/8 and gives 0.5 in bins 1 and 7:
            // the raw sum 8/2 = 4 is scaled by 1/8. The Nyquist frequency is half the sample rate,
            // 0.5.
            FFT fft = Signal(i => Math.Cos(2 * Math.PI * i / 8), 8);
            List<ComplexPoint> spectrum = fft.FFTValue;
            Assert.Equal(8, spectrum.Count);
            for (int k = 0; k < 8; k++)
            {
                Assert.Equal(k / 8.0, spectrum[k].X, 12);
                Assert.Equal(k == 1 || k == 7 ? 0.5 : 0, spectrum[k].Real, 12);
                Assert.Equal(0, spectrum[k].Imaginary, 12);
            }
            Assert.Equal(0.5, fft.Nyquist, 12);

            // The spectrum goes back in with frequencies as X, and with Type set to InverseFFT the
            // samples return at times 0 to 7, so the inverse undoes the 1/8 scaling.
            FFT inverse = new FFT();
            foreach (ComplexPoint p in spectrum)
                inverse.AddPoint(new ComplexPoint(p.X, p.Real, p.Imaginary));
            inverse.Type = FFT.FFTType.InverseFFT;
            for (int i = 0; i < 8; i++)
            {
                Assert.Equal(i, inverse.FFTValue[i].X, 9);
                Assert.Equal(Math.Cos(2 * Math.PI * i / 8), inverse.FFTValue[i].Real, 12);
            }
        }

        [Fact]
        public void FftLayoutsAndSources()
        {
            // Five points are padded with zeros to eight.
            FFT padded = Signal(i => 1, 5);
            // ValCount is the padded length. Bin 0 is the mean over all eight values, 5 ones over
            // 8, and Interpolate stays off for evenly spaced times.
            Assert.Equal(8, padded.ValCount);
            Assert.Equal(5.0 / 8, padded.FFTValue[0].Real, 12);
            Assert.False(padded.Interpolate);

            // Centred zero: the negative frequencies come first and the Nyquist bin last.
            FFT centred = Signal(i => i % 2, 8, true);
            // The samples alternate 0 and 1, so the centred layout starts at -3/8, puts zero at
            // index 3 and ends with the Nyquist bin, which holds -4/8 = -0.5.
            Assert.Equal(-3 / 8.0, centred.FFTValue[0].X, 12);
            Assert.Equal(0, centred.FFTValue[3].X, 12);
            Assert.Equal(0.5, centred.Nyquist, 12);
            Assert.Equal(-0.5, centred.FFTValue[7].Real, 12);

            // Times 0, 1, 3 and 4 are uneven, so Interpolate is switched on; a constant 2 still
            // gives a mean of 2 in bin 0.
            FFT uneven = new FFT();
            foreach (double t in new double[] { 0, 1, 3, 4 })
                uneven.AddPoint(new ComplexPoint(t, 2, 0));
            Assert.Equal(2, uneven.FFTValue[0].Real, 9);
            Assert.True(uneven.Interpolate);

            // Points at the same time merge into one source point holding their mean, so (4,0) and
            // (6,2) give (5,1). With the point at time 1, bin 0 is (5+0)/2 = 2.5 real and (1+0)/2
            // = 0.5 imaginary.
            FFT repeated = new FFT();
            repeated.AddPoint(new ComplexPoint(0, 4, 0));
            repeated.AddPoint(new ComplexPoint(0, 6, 2));
            repeated.AddPoint(new ComplexPoint(1, 0, 0));
            Assert.Equal(2, repeated.SourceCount);
            Assert.Equal(2.5, repeated.FFTValue[0].Real, 12);
            Assert.Equal(0.5, repeated.FFTValue[0].Imaginary, 12);

            DataSceneUT.Languages.English.SetTexts();
            // A single sample is too few, and the error comes when FFTValue is read.
            Exception e = Assert.Throws<Exception>(() => Signal(i => 1, 1).FFTValue);
            Assert.Equal(Texts.NumSourcePointsTooSmall, e.Message);
        }

        [Fact]
        public void FftFilterPassesOrRemovesTones()
        {
            // Tones of 2 and 24 cycles over the 64 samples.
            Func<int, double> low = i => Math.Sin(2 * Math.PI * 2 * i / 64);
            Func<int, double> high = i => Math.Sin(2 * Math.PI * 24 * i / 64);

            Func<string, List<ComplexPoint>> filter = formula =>
            {
                FFTFilter fft = new FFTFilter();
                for (int i = 0; i < 64; i++)
                    fft.AddPoint(new ComplexPoint(i, low(i) + high(i), 0));
                // The formula is evaluated with the variable freq to give a gain. A gain of 1
                // returns the input unchanged, and the cut at 0.5 must keep only the 2-cycle tone
                // at times 0 to 63.
                fft.FilterFunction = formula;
                return fft.FilterData();
            };
            List<ComplexPoint> same = filter("1");
            for (int i = 0; i < 64; i++)
                Assert.Equal(low(i) + high(i), same[i].Real, 9);

            List<ComplexPoint> filtered = filter("IF(freq < 0.5, 1, 0)");
            for (int i = 0; i < 64; i++)
            {
                Assert.Equal(i, filtered[i].X, 9);
                Assert.Equal(low(i), filtered[i].Real, 9);
            }
        }
    }
}
