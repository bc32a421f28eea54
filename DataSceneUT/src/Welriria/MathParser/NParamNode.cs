/*
 * Evaluates a function call. The IFunction receives the child nodes directly as its parameter
 * array, and the function runs anew on every value request. IsUsed searches the subtrees first and
 * then checks whether the function itself matches. Optimize rewrites the children in place.
 */
using System;
using System.Globalization;

namespace Welriria.MathParser
{
    /// <summary>
    /// Node calling a function with any number of parameter nodes.
    /// </summary>
    internal class NParamNode : Node
    {
        public Node[] nodes;
        public IFunction fPtr;
        public NParamNode(Node[] n, IFunction FuncAddr)
        {
            this.nodes = n;
            this.fPtr = FuncAddr;
        }
        public override System.IConvertible GetValue()
        {
            return fPtr.Run(this.nodes);
        }
        public override double GetValueAsDouble()
        {
            // Nothing is cached, so each call runs fPtr again, along with whatever the function
            // does to its parameter nodes.
            System.IConvertible r = fPtr.Run(this.nodes);
            if (r is double)
                return (double)r;
            if (r is string)
                return double.Parse((string)r, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            return System.Convert.ToDouble(r);
        }
        public override string GetValueAsString()
        {
            System.IConvertible r = fPtr.Run(this.nodes);
            if (r is string)
                return (string)r;
            return System.Convert.ToString(r);
        }
        public override bool IsUsed(object Addr)
        {
            // The search goes depth first and returns at the first child whose subtree uses Addr.
            for (int i = 0; i < this.nodes.Length; i++)
                if (this.nodes[i].IsUsed(Addr))
                    return true;
            return Addr.Equals(this.fPtr);
        }
        public override void Optimize()
        {
            // Each child is replaced by whatever node MathParser.OptimizeNode returns, so a child
            // can become a different node type.
            for (int i = 0; i < this.nodes.Length; i++)
                this.nodes[i] = MathParser.OptimizeNode(this.nodes[i]);
        }
    }
}
