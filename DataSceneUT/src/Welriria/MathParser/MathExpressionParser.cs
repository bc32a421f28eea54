/*
 * Contracts for an expression parser: parameters expose their value as IConvertible, double or
 * string, and functions run on a parameter array and report how many parameters they take.
 */
using System;

namespace Welriria.MathParser {
    public interface IParameter {
        IConvertible GetValue();
        double GetValueAsDouble();
        string GetValueAsString();
    }

    public interface IFunction {
        IConvertible Run(IParameter[] p);
        int GetNumberOfParams();
    }

    public delegate IConvertible VariableDelegate(MathParser parser, string varName);

    public delegate double OneParamFunc(IParameter x);
    public delegate double TwoParamFunc(IParameter x, IParameter y);


    /// <summary>
    /// Selects the operator used for string concatenation: plus or ampersand.
    /// </summary>
    public enum STR_CONCAT_OP {
        PLUS,
        AMPERSAND
    }
}
