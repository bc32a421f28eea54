/*
 * Fits a piecewise cubic in Hermite form through points sorted by X and evaluates it anywhere
 * between the first and last X. AddPoint keeps the points sorted, averages values that share an X
 * and marks the spline dirty. Rebuild solves a tridiagonal system for one slope per point, stored
 * in M, with end rows chosen by Boundary. GetValueAt returns grid values directly and otherwise
 * calls SplineSegment, which rebuilds first if points changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DataSceneUT.MathLib
{
    public class CSpline
    {
        /// <summary>
        /// True after AddPoint until Rebuild completes; SplineSegment checks it so coefficients are
        /// recomputed lazily.
        /// </summary>
        private bool dirty;
        private List<PointD> points; // grid points
        /// <summary>
        /// Alpha[i] and Beta[i] are the coefficients of row i of the system (1-Alpha[i])*M[i-1] +
        /// 2*M[i] + Alpha[i]*M[i+1] = Beta[i].
        /// </summary>
        private List<double> Alpha, Beta; // parameters of each spline segment
        /// <summary>
        /// Forward-elimination result, used so that M[i] = A[i]*M[i+1] + B[i] during back
        /// substitution.
        /// </summary>
        private List<double> A, B; // LU-decomposition
        /// <summary>
        /// SplineSegment uses these as the slope of the curve at each grid point.
        /// </summary>
        private List<double> M; // the second derivations
        /// <summary>
        /// Maps an X value to how many points have been merged into it; a key appears only once a
        /// second point with that exact X arrives.
        /// </summary>
        private Dictionary<double, int> ValCounter;  // record multiple value at the same place
        /// <summary>
        /// KnownSlope fixes each end slope to the slope of its neighboring chord; InflectionPoints
        /// gives each end the row 2*M + neighbor M = 3*chord slope instead.
        /// </summary>
        public enum BoundaryCondition { KnownSlope, InflectionPoints };
        private BoundaryCondition bc;

        #region properties

        public int Count { get { return points.Count; } }

        public BoundaryCondition Boundary
        {
            get { return bc; }
            set { bc = value; }
        }

        public bool Dirty
        {
            get { return dirty; }
        }

        public List<PointD> SourcePoints
        {
            get { return this.points; }
        }

        public List<double> MArray
        {
            get { return this.M; }
        }

        #endregion

        #region constructors

        public CSpline() : this(null,null, 0, 0) { }

        /// <summary>
        /// Uses every pair up to the shorter of the two arrays; a null array throws here because
        /// its Length is read.
        /// </summary>
        public CSpline(double[] x, double[] y) : this(x, y, 0, Math.Min(x.Length, y.Length) - 1) { }

        public CSpline(double[] x, double[] y, int start, int end)
        {
            points = new List<PointD>();
            Alpha = new List<double>();
            Beta = new List<double>();
            A = new List<double>();
            B = new List<double>();
            M = new List<double>();
            ValCounter = new Dictionary<double, int>();


            if (null != x && null != y)
            {
                // Clamps end so mismatched array lengths never index past the shorter array; start
                // is not checked.
                int e = Math.Min(end, Math.Min(x.Length, y.Length)-1);
                for (int i = start; i <= e; i++)
                {
                    AddPoint(new PointD(x[i],y[i]));
                }
            }
        }
        #endregion

        /// <summary>
        /// Add a new control point
        /// </summary>
        /// <param name="p"></param>

        public void AddPoint(PointD p)
        {
            dirty = true;

            // Every call appends a zero slot to each coefficient list, merged duplicates included,
            // so these lists are never shorter than points.
            Alpha.Add(0.0);
            Beta.Add(0.0);
            A.Add(0.0);
            B.Add(0.0);
            M.Add(0.0);

            if (Count == 0)
            {
                this.points.Add(p);
                return;
            }
            // PointD compares by X only, so a non-negative index means a point with exactly this X
            // already exists; otherwise ~index is the position that keeps points sorted.
            int index = points.BinarySearch(p);
            if (index >= 0)
            {
                //two points with the same x
                double prev = points[index].Y;
                double val;

                if (ValCounter.ContainsKey(p.X))
                    ValCounter[p.X] += 1;
                else
                {
                    ValCounter.Add(p.X, 2);  // counter add two. If prev == p.y, only +=1 will be not able to catch that.
                }

                // Running mean: with y=4 stored, adding y=6 gives n=2 and (6+1*4)/2=5; adding y=8
                // next gives n=3 and (8+2*5)/3=6.
                val = (p.Y + (ValCounter[p.X]-1) * prev) / ValCounter[p.X];
                points[index] = new PointD(p.X, val);
                
            }
            else
            {
                this.points.Insert(~index, p);
            }
        }

        /// <summary>
        /// Clear all control points and free the memory
        /// </summary>

        public void Clear()
        {
            if (null!=A)    A.Clear();
            if (null!= B)   B.Clear();
            if (null!=Alpha) Alpha.Clear();
            if (null!=Beta) Beta.Clear();
            if (null!=M) M.Clear();
            if (null!=points) points.Clear();
            if (null != ValCounter) ValCounter.Clear();
        }

        #region calculateSpline

        /// <summary>
        /// Calcualte the parameters of every spline segment (i.e.Alpha and Beta)
        /// and then solve LU-decomposition for M derivations
        /// </summary>

        public void Rebuild()
        {
            // Cubic segments need at least one interval, so fewer than two points is an error.
            if (Count < 2)
                throw (new Exception(Texts.NumSourcePointsTooSmall));

            double d1, d2;
            for (int i = 1; i < Count - 1; i++)
            {
                d1 = points[i].X - points[i - 1].X;
                d2 = points[i + 1].X - points[i].X;
                // For points (0,0),(1,1),(3,5) at i=1: d1=1, d2=2, Alpha=1/3,
                // Beta=3*((2/3)*1+(1/3)*2)=4, a weighted blend of the two chord slopes.
                Alpha[i] = d1 / (d1 + d2);
                Beta[i] = 3.0 * ((1 - Alpha[i]) * (points[i].Y - points[i - 1].Y) / d1 + Alpha[i] * (points[i + 1].Y - points[i].Y) / d2);
            }
            if (this.bc == BoundaryCondition.InflectionPoints)
            {
                Alpha[0] = 1.0;
                Alpha[Count - 1] = 0.0;
                Beta[0] = 3.0 * (points[1].Y - points[0].Y) / (points[1].X - points[0].X);
                Beta[Count - 1] = 3.0 * (points[Count - 1].Y - points[Count - 2].Y) / (points[Count - 1].X - points[Count - 2].X);
                // The first row 2*M[0]+M[1]=Beta[0] rearranged as M[0] = -M[1]/2 + Beta[0]/2,
                // seeding the elimination.
                A[0] = -Alpha[0] / 2.0;
                B[0] = Beta[0] / 2.0;
            }
            else
            {
                // Both end slopes are fixed outright; A=0 and B=slope make them constants in the
                // recurrence, so only rows 1..Count-2 are solved. With exactly two points no row
                // is solved and the curve is the straight chord.
                M[0] = (points[0].Y - points[1].Y) / (points[0].X - points[1].X);
                M[Count - 1] = (points[Count - 1].Y - points[Count - 2].Y) / (points[Count - 1].X - points[Count - 2].X);
                Alpha[0] = 0;
                Alpha[Count - 1] = 1.0;
                Beta[0] = Beta[Count - 1] = 2.0 * M[Count - 1];
                A[0] = 0;
                A[Count - 1] = 0;
                B[0] = M[0];
                B[Count - 1] = M[Count - 1];

            }
            // InflectionPoints eliminates through the last row as well, while KnownSlope stops
            // before it because M[Count-1] is already known.
            int end = (this.bc == BoundaryCondition.InflectionPoints) ? Count : Count - 1;
            for (int i = 1; i < end;i++ ) 
            {
                d1 = 1 - Alpha[i];

                // Thomas algorithm step: substituting M[i-1] = A[i-1]*M[i] + B[i-1] into row i and
                // solving for M[i] in terms of M[i+1].
                A[i] = -Alpha[i] / (2.0f + d1 * A[i - 1]);
                B[i] = (Beta[i] - d1 * B[i - 1]) / (2.0f + d1 * A[i - 1]);
            }
            int idx1 = (this.bc == BoundaryCondition.InflectionPoints) ? 0 : 1;

            // Back substitution from the last unknown downward; KnownSlope stops at 1 so the fixed
            // M[0] is kept.
            for (int idx = end - 1; idx >= idx1; idx--)
            {
                // The last row has no successor (its Alpha is 0, so A is 0), so its slope is B
                // alone.
                if (idx == Count - 1) //add to reduce loop counts
                    M[idx] = B[idx];
                else
                    M[idx] = A[idx] * M[idx + 1] + B[idx];
            }

            dirty = false;
        }
        #endregion

        /// <summary>
        /// Calculate the curved value at x
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public double GetValueAt(double x)
        {
            // Values outside the first and last X are accepted only if Utils.DoubleEqual treats
            // them as an end point; anything else throws. An empty spline also throws here when
            // indexing points[0].
            if (x < points[0].X || x > points[Count - 1].X)
            {
                //off limits . Test for border value x == end 
                if(Utils.DoubleEqual(x, points[0].X))
                    return points[0].Y;
                else if (Utils.DoubleEqual(x, points[Count - 1].X))
                    return points[Count - 1].Y;
                else // should not come here.
                    throw new ArgumentOutOfRangeException();
                
            }
            // An exact X match returns the stored value without rebuilding; otherwise ~index is
            // the first point whose X exceeds x, at least 1 because x is above the first X.
            int index = points.BinarySearch(new PointD(x, 0));
            if (index >= 0)
            {
                //Perfectly on a grid point
                return points[index].Y;
            }
            else
            {
                return SplineSegment(x, ~index);
            }
            
        }

        /// <summary>
        /// Exact X match only; no tolerance is applied.
        /// </summary>
        public bool IsGridPoint(double x)
        {
            return points.BinarySearch(new PointD(x, 0.0)) >= 0;
        }

        /// <summary>
        /// Calculate the value of Sk(x), note that 
        /// Xk(k-1) is the segment between x and x(k)
        /// This is a generic spline calculation
        /// </summary>
        /// <param name="x"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private double SplineSegment(double x, int i) //use the term "segment"
        {
            // Lazy rebuild, so coefficients reflect all points added since the last evaluation.
            if (dirty)
                Rebuild();

            double xk_xkm1 = points[i].X - points[i - 1].X;
            double xlmxkm1 = x - points[i - 1].X;    // x(l)-x(l-1)
            double xmxk = x - points[i].X;

            // t runs 0 to 1 across the segment and t2 = 1 - t; the return is the Hermite form
            // (1+2t)*t2*t2*y[i-1] + (3-2t)*t*t*y[i] + h*t*t2*t2*M[i-1] - h*t2*t*t*M[i], h being
            // the segment width. At t=0.5 both values weigh 0.5 and the slopes add
            // h/8*(M[i-1]-M[i]).
            double t = xlmxkm1 / xk_xkm1;
            double t2 = -xmxk / xk_xkm1;
            double t00 = t * t;
            double t01 = t2 * t2;

            //return specific value;
            // U(km1)*yk + U(k)*yk + Gamma(km1)*M(km1) + Gamma(k)*M(k)
            return (1 + 2 * xlmxkm1 / xk_xkm1) * t01 * points[i - 1].Y + (1 - 2 * xmxk / xk_xkm1) * t00 * points[i].Y + xlmxkm1 * t01 * M[i - 1] + xmxk * t00 * M[i];
        }
    }

}
