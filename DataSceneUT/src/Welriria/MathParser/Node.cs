using System;

namespace Welriria.MathParser
{
    /// <summary>
    /// A part of a parsed expression; a function node hands its parameter nodes to the function
    /// as IParameter.
    /// </summary>
    internal abstract class Node : IParameter
    {
        public abstract System.IConvertible GetValue();
        public abstract double GetValueAsDouble();
        public abstract string GetValueAsString();
        /// <summary>
        /// Tells whether this part uses the given function or variable.
        /// </summary>
        public abstract bool IsUsed(object Addr);
        public abstract void Optimize();
    }

    /// <summary>
    /// Node reading an externally defined variable each time it is evaluated.
    /// </summary>
    internal class VariableNode : Node
    {
        public Variable var;
        public VariableNode(Variable v)
        {
            this.var = v;
        }
        public override System.IConvertible GetValue()
        {
            return this.var.GetRuntimeValue();
        }
        public override double GetValueAsDouble()
        {
            return MathParser.ToDouble(this.var.GetRuntimeValue());
        }
        public override string GetValueAsString()
        {
            return System.Convert.ToString(this.var.GetRuntimeValue(), System.Globalization.CultureInfo.InvariantCulture);
        }
        public override bool IsUsed(object Addr)
        {
            return Addr.Equals(this.var);
        }
        public override void Optimize()
        {
        }
    }
}
