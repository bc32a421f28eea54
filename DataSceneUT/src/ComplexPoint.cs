/*
 * Stores an X position with a complex value, and orders points by X alone, so two points with the
 * same X compare as equal whatever their real and imaginary parts.
 */
using System;

/// <summary>
/// A complex value at a position X, ordered by X only, as PointD is.
/// </summary>
public class ComplexPoint : IComparable
{
    private double x, real, imaginary;

    public ComplexPoint(double x, double real, double imaginary)
    {
        this.x = x;
        this.real = real;
        this.imaginary = imaginary;
    }

    #region properties
    public double X
    {
        get { return x; }
        set { x = value; }
    }

    public double Real
    {
        get { return real; }
        set { real = value; }
    }

    public double Imaginary
    {
        get { return imaginary; }
        set { imaginary = value; }
    }
    #endregion

    #region Interfaces
    public int CompareTo(object o)
    {
        ComplexPoint p = o as ComplexPoint;

        // Null or an object that is not a ComplexPoint throws ArgumentException.
        if (null == p)
            throw new ArgumentException();

        return this.x.CompareTo(p.x);
    }
    #endregion
}
