/*
 * Delegate shapes for math functions: one takes a parameter array plus x, the other only x.
 */
namespace DataSceneUT.MathLib
{
    public delegate double SVMPFunction(double[] parameters, double x);
    public delegate double OneArgMathFunction(double x);
    
}
