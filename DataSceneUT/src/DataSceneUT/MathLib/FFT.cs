/*
 * Computes a radix-2 fast Fourier transform over complex samples, and in a derived class filters a
 * signal in the frequency domain. AddPoint keeps points in BinarySearch order and averages
 * repeats. Reading FFTValue reruns PrepareSource and then DoFFT whenever the dirty flag is set, so
 * the result is cached until the input or transform type changes. PrepareSource pads or resamples
 * to a power-of-two length, writing in bit-reversed order, and DoFFT transforms that buffer in
 * place, then sets each entry's X to its frequency. FFTFilter runs a forward pass, scales bins by
 * a parsed gain expression, feeds the spectrum back as source and runs the inverse.
 */
using System;
using System.Collections.Generic;
using Welriria.MathParser;

namespace DataSceneUT.MathLib {
    public class FFT {

        public enum FFTType { FFT, InverseFFT}
        public enum FFTOutput { Amplitude, Phase}

        private List<ComplexPoint> source = new List<ComplexPoint>();
        private List<ComplexPoint> fftval;
        /// <summary>
        /// Counts how many points have been merged at each X, so AddPoint can keep a running mean;
        /// an X absent here has been seen once.
        /// </summary>
        private Dictionary<double, int> ValCounter = new Dictionary<double, int>();
        private bool dirty = false;
        private bool interpolate = false;
        protected bool centerZero = false;
        private FFTType type = FFTType.FFT;
        /// <summary>
        /// Sample spacing found by PrepareSource; DoFFT uses it for the frequency step.
        /// </summary>
        private double interval = 0;

        #region Property

        public FFTType Type {
            get { return type; }
            set { 
                if (type != value) {
                    type = value;
                    // Setting the same type again keeps the cached result.
                    dirty = true;
                }
            }
        }

        public int SourceCount {
            get {
                return source.Count;
            }
        }

        /// <summary>
        /// Rounds the point count up to a power of two. For 5 points BitLength gives 3 and 1
        /// &lt;&lt; 2 = 4 is not 5, so 8 is returned; for 8 points 1 &lt;&lt; 3 = 8 matches and 8
        /// is returned.
        /// </summary>
        public int ValCount {
            get {
                int c = BitLength(SourceCount);
                if (SourceCount == (1 << (c - 1))) {
                    return SourceCount;
                } else {
                    return (1 << c);
                }
            }
        }

        public bool Interpolate {
            get {
                return interpolate;
            }
        }

        public List<ComplexPoint> FFTValue {
            get {
                if (!dirty && fftval != null) {
                    return fftval;
                }
                else {
                    DoFFT();
                    return fftval;
                }
            }
        }

        /// <summary>
        /// With a centred layout the last entry holds +N/2 bins; otherwise entry N/2 does. For N =
        /// 8 and spacing 0.5 both give 4 × 0.25 = 1.
        /// </summary>
        public virtual double Nyquist {
            get {
                if (centerZero) {
                    return FFTValue[ValCount - 1].X;
                } else {
                    return FFTValue[ValCount / 2].X;
                }
            }
        }

        #endregion

        #region Construct

        public FFT() : this(null, null, null, 0, 0) { }

        public FFT(bool center) : this() {
            centerZero = center;
        }

        public FFT(double[] t, double[] real, double[] img)
            : this(t, real, img, 0, Math.Min(t.Length, Math.Min(real.Length, img.Length)) - 1) { }

        public FFT(double[] t, double[] real, double[] img, bool center)
            : this(t, real, img) {
                centerZero = center;
        }

        /// <summary>
        /// With any array null no points are added, which is how the parameterless constructor
        /// builds an empty instance.
        /// </summary>
        public FFT(double[] t, double[] real, double[] img, int start, int end) {
            if (t != null && real != null && img != null) {
                for (int i = start; i <= end; i++) {
                    this.AddPoint(new ComplexPoint(t[i], real[i], img[i]));
                }
            }
        }

        public FFT(double[] t, double[] real, double[] img, int start, int end, bool center)
            : this(t, real, img, start, end) {
                centerZero = center;
        }

        public void Clear() {
            if (source != null)
                source.Clear();
            ValCounter.Clear();
        }

        #endregion

        #region Basic function

        public void AddPoint(ComplexPoint p) {
            dirty = true;
            if (SourceCount == 0) {
                source.Add(p);
                return;
            }

            int index = source.BinarySearch(p);

            if (index >= 0) {
                double real = source[index].Real;
                double imag = source[index].Imaginary;

                if (ValCounter.ContainsKey(p.X)) {
                    ValCounter[p.X] = ValCounter[p.X] + 1;
                }
                else {
                    ValCounter.Add(p.X, 2);
                }

                // Running mean: with a stored 4, adding 6 gives count 2 and (6 + 4) / 2 = 5;
                // adding 8 next gives count 3 and (8 + 2 × 5) / 3 = 6.
                double new_real = ((p.Real) + (ValCounter[p.X] - 1) * real) / ValCounter[p.X];
                double new_imag = ((p.Imaginary) + (ValCounter[p.X] - 1) * imag) / ValCounter[p.X];

                source[index] = new ComplexPoint(p.X, new_real, new_imag);
            }
            else {
                // A negative result is the complement of the insertion point, so the list stays
                // sorted.
                source.Insert(~index, p);
            }
        }
        /// <summary>
        /// Counts the bits up to the highest set one, e.g. 8 gives 4 and 5 gives 3.
        /// </summary>
        private int BitLength(int n) {
            int c = 0;
            while ((n >> c) != 0) {
                c++;
            }
            return c;
        }

        private void PrepareSource() {

            if (source.Count < 2) {
                throw new Exception(Texts.NumSourcePointsTooSmall);
            }

            interpolate = false;

            double diff = 0;
            // The first gap sets the interval; any later gap that Utils.DoubleEqual rejects
            // switches to spline resampling.
            for (int i = 1; i < source.Count; i++) {
                
                diff = source[i].X - source[i - 1].X;

                if (diff == 0) {
                    throw new DivideByZeroException();
                }

                if (i == 1) {
                    interval = diff;
                }
                else if(!Utils.DoubleEqual(diff, interval)) {
                    interpolate = true;
                    break;
                }            
            }

            int val = ValCount;
            // log2 of the padded length, e.g. 8 gives 3, used as the width for bit reversal.
            int bit_Length = BitLength(val) - 1;
            if (fftval == null) {
                fftval = new List<ComplexPoint>();
            } else {
                fftval.Clear();
            }
            // Fills the list with null slots so each can be written by index in bit-reversed
            // order.
            fftval.AddRange(new ComplexPoint[val]);
            
            if (interpolate) {
                CSpline cx = new CSpline();
                CSpline cy = new CSpline();

                for (int i = 0; i < SourceCount; i++) {
                    cx.AddPoint(new PointD(source[i].X, source[i].Real));
                    cy.AddPoint(new PointD(source[i].X, source[i].Imaginary));
                }

                // Resamples evenly from the first to the last X, so val points span val - 1 gaps.
                interval = (source[SourceCount - 1].X - source[0].X) / (val - 1);
                double t = source[0].X;

                for (int i = 0; i < val; i++) {
                    if (i != 0) {
                        t += interval;
                    }
                    // Recitify?
                    if (type == FFTType.FFT) {
                        // The forward transform divides by val, so the inverse needs no scaling.
                        fftval[ReverseBits(i, bit_Length)] = new ComplexPoint(t, cx.GetValueAt(t) / val, cy.GetValueAt(t) / val);
                    } else {
                        fftval[ReverseBits(i, bit_Length)] = new ComplexPoint(t, cx.GetValueAt(t), cy.GetValueAt(t));
                    }
                }
            } else {
                // Just copy value
                for (int i = 0; i < val; i++) {
                    if (i < SourceCount) {
                        // Recitify?
                        if (type == FFTType.FFT) {
                            fftval[ReverseBits(i, bit_Length)] = new ComplexPoint(source[i].X, source[i].Real / val, source[i].Imaginary / val);
                        } else {
                            fftval[ReverseBits(i, bit_Length)] = new ComplexPoint(source[i].X, source[i].Real, source[i].Imaginary);
                        }
                    }
                    else {
                        // Zero padding beyond the real samples continues the X grid at the same
                        // spacing.
                        fftval[ReverseBits(i, bit_Length)] = new ComplexPoint(i * interval + source[0].X, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the low nbits bits of n: with nbits 3, 1 (001) becomes 4 (100) and 6 (110)
        /// becomes 3 (011).
        /// </summary>
        private int ReverseBits(int n, int nbits) {
            int i = 1, rv = 0;
            for (int j = 0; j <= nbits; j++) {
                rv |= ((n >> j) & i) << (nbits - j - 1);
            }
            return rv;
        }

        private void DoFFT() {

            if (SourceCount < 2) {
                throw new Exception(Texts.NumSourcePointsTooSmall);
            }
            
            double wr, wi, d, tr, ti;
            int n, n2, i_n, j;

            PrepareSource();

            // Iterative butterfly passes on the bit-reversed buffer: n2 is half the span of each
            // butterfly group and doubles each pass until it reaches the full length.
            for (n = ValCount, n2 = 1; n > n2; n2 = i_n) {
                i_n = 2 * n2;
                d = -Math.PI / n2;

                if (type == FFTType.InverseFFT) {
                    d = -d;
                }

                // The twiddle factor is advanced by a trigonometric recurrence instead of calling
                // sin and cos for every i.
                double e = Math.Sin(0.5 * d);
                // Equals cos d − 1 written as −2·sin²(d/2), which keeps precision when d is small.
                double cosMinusOne = -2.0 * e * e;
                double sinD = Math.Sin(d);
                double wpr = 1.0;
                double wpi = 0.0;

                for (int i = 1; i <= n2; i++) {
                    wr = wpr;
                    wi = wpi;

                    // Combines each pair k and k + n2 with the current twiddle factor, updating
                    // both entries in place.
                    for (int k = i - 1; k < n; k += i_n) {
                        j = k + n2;
                        tr = wr * fftval[j].Real - wi * fftval[j].Imaginary;
                        ti = wr * fftval[j].Imaginary + wi * fftval[j].Real;
                        fftval[j].Real = fftval[k].Real - tr;
                        fftval[j].Imaginary = fftval[k].Imaginary - ti;
                        fftval[k].Real += tr;
                        fftval[k].Imaginary += ti;
                    }

                    // d briefly holds the old wpr so the next line uses the real part from before
                    // this update; the angle is recomputed on the next outer pass.
                    wpr = (d = wpr) * cosMinusOne - wpi * sinD + wpr;
                    wpi = wpi * cosMinusOne + d * sinD + wpi;
                }
            }

            // Bin width is 1 / (N × interval); with N = 8 and interval 0.5 that is 0.25.
            double inv_interval = 1.0 / (ValCount * interval);
            if (centerZero) {
                //from Ncyq to -Nyq to 0 -> left index to right index: 0 to ValCount
                int half_length = ValCount / 2;
                for (int i = 0; i <= half_length; i++) {
                    fftval[i].X = i * inv_interval;
                }
                //From 0 to -Nyq (inc.) 
                List<ComplexPoint> tmplist = fftval.GetRange(half_length+1, half_length-1);
                fftval.RemoveRange(half_length+1, half_length-1);

                double t = 0;
                for (int i = tmplist.Count - 1; i >= 0; i--) {
                    tmplist[i].X = t = t - inv_interval;
                }

                fftval.InsertRange(0, tmplist);
            }
            else {
                for (int i = 0; i < ValCount; i++) {
                    fftval[i].X = i * inv_interval;
                }
            }
            dirty = false;
        }

        #endregion

    }


    public class FFTFilter : FFT {

        private MathParser parser;
        private double nyquist;

        private string function="";         
        public string FilterFunction {
            get { return function; }
            set {
                if (function == null || function != value) {
                    function = value;
                }
                if (parser == null) {
                    parser = new MathParser();
                }
                parser.Expression = function;
            }
        }

        public FFTFilter()
            : base() {
            centerZero = false;
            parser = new MathParser();
        }

        /// <summary>
        /// Requires points to have been added as time samples first, since the forward pass reads
        /// the current source.
        /// </summary>
        public List<ComplexPoint> FilterData() {
            this.Type = FFTType.FFT;
            List<ComplexPoint> list = this.FFTValue;
            // Captured before the loop because the overridden Nyquist below only returns this
            // stored value.
            nyquist = base.Nyquist;
            int half_Length = this.ValCount / 2;
            double gain = 1d;
            for (int i = 0; i <= half_Length; i++) {
                // k equals N − i, the mirrored bin. For N = 8, i = 1 pairs with 7; i = 0 gives 8
                // and i = 4 gives itself, and the check below skips both.
                int k = i + (2 * (half_Length - i));
                // Scales frequency so that 0 is DC and 1 is Nyquist; the filter expression reads
                // it as freq.
                double normalizedFreq = list[i].X / this.Nyquist;
                parser.SetVariable("freq", normalizedFreq, null);

                gain = parser.Value.ToDouble(null);                
                list[i].Real *= gain;
                list[i].Imaginary *= gain;

                if (k != i && k != ValCount) {
                    list[k].Real *= gain;
                    list[k].Imaginary *= gain;
                }
            }

            // The filtered spectrum replaces the samples as source; its evenly spaced X values
            // avoid resampling, and AddPoint marks the result dirty.
            this.Clear();
            for (int i = 0; i < list.Count; i++) {
                base.AddPoint(list[i]);
            }
            this.Type = FFTType.InverseFFT;

            return FFTValue;
        }

        public override double Nyquist {
            get {
                return nyquist;
            }
        }

    }
}
