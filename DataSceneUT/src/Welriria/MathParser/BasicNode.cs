/*
 * Wraps one fixed IConvertible value as a leaf of the expression tree. GetValue returns it
 * unchanged, and the two typed getters convert it on demand.
 */
using System;
using System.Globalization;

namespace Welriria.MathParser
{
    /// <summary>
    /// Node holding a constant value.
    /// </summary>
    internal class BasicNode : Node
    {
        public System.IConvertible Value;
        public BasicNode(System.IConvertible Val)
        {
            this.Value = Val;
        }
        public override System.IConvertible GetValue()
        {
            return this.Value;
        }
        public override double GetValueAsDouble()
        {
            if (Value is double)
                return (double)Value;
            // Strings are parsed with the invariant number format, so "1.5" reads as one and a
            // half whatever the thread culture is.
            if (Value is string)
                return double.Parse((string)Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            return System.Convert.ToDouble(Value);
        }
        public override string GetValueAsString()
        {
            if (Value is string)
                return (string)Value;
            return System.Convert.ToString(Value);
        }
        /// <summary>
        /// A constant refers to no function, so this always answers false and Optimize has nothing
        /// to do.
        /// </summary>
        public override bool IsUsed(object Addr)
        {
            return false;
        }
        /// <summary>
        /// This is a new virtual overload, not an override, and it also always returns false.
        /// </summary>
        public virtual bool IsUsed(string Name)
        {
            return false;
        }
        public override void Optimize()
        {
        }
    }
}
