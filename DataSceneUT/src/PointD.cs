/*
 * A mutable point of two doubles ordered by X alone, so a list sorted with it can be binary
 * searched by X, while equality compares both coordinates within Utils.DoubleEqual tolerance.
 */
using System;

public class PointD : ICloneable, IComparable, IEquatable<PointD>
{
    private double x, y;

    public PointD(double x, double y)
    {
        this.x = x;
        this.y = y;
    }

    public PointD() : this(0.0, 0.0) { }

    #region properties
    public double X
    {
        get { return x; }
        set { x = value; }
    }

    public double Y
    {
        get { return y; }
        set { y = value; }
    }
    #endregion

    #region Interfaces
    /// <summary>
    /// Clone
    /// </summary>
    public object Clone()
    {
        //Value type has no reference to refrenece type, so shallow copy is enough
        return new PointD(this.x, this.y);
    }


    /// <summary>
    /// Returns 0 for exactly equal X whatever the Y values; null or a non-PointD argument throws
    /// ArgumentException.
    /// </summary>
    public int CompareTo(object o)
    {
        PointD p = o as PointD;

        if (null == p)
            throw new ArgumentException();

        if (this.x > p.x)
            return 1;
        else if (this.x == p.x)
            return 0;
        else 
            return -1;
    }


    /// <summary>
    /// Unlike CompareTo, this checks both X and Y with tolerance, so two points can compare as 0
    /// yet not be Equal.
    /// </summary>
    public bool Equals(PointD other)
    {
        if (other == null) return false;
        return DataSceneUT.Utils.DoubleEqual(this.x, other.X) && DataSceneUT.Utils.DoubleEqual(this.y, other.Y);
    }
    #endregion
}
