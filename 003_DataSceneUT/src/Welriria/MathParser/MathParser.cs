using System;

namespace Welriria.MathParser
{
    /// <summary>
    /// 함수를 만들때 2개의 파라미터를 받는 함수는 이클래스를 상속해서 만드십시오/// 
    /// </summary>
    public  abstract class TwoParameterFunc : IFunction
    {
        /// <summary>
        /// Subclasses implement the calculation here; the number of entries they may read from p is
        /// the count GetNumberOfParams returns, so a two-parameter function reads p[0] and p[1].
        /// </summary>
        public abstract IConvertible Run(IParameter[] p);
        /// <summary>
        /// Fixed at 2 for every subclass; it cannot be overridden because the method is not
        /// virtual.
        /// </summary>
        public int GetNumberOfParams()
        {
            return 2;
        }
    }
    /// <summary>
    /// 함수를 만들때 1개의 파라미터를 받는 함수는 이클래스를 상속해서 만드십시오
    /// </summary>
    public abstract class OneParameterFunc : IFunction
    {
        public abstract IConvertible Run(IParameter[] p);
        public int GetNumberOfParams()
        {
            return 1;
        }
    }
    /// <summary>
    /// 함수를 만들때 0개의 파라미터를 받는 함수는 이클래스를 상속해서 만드십시오
    /// </summary>
    public abstract class ZeroParameterFunc : IFunction
    {
        /// <summary>
        /// A zero-parameter function gets no arguments to read from p.
        /// </summary>
        public abstract IConvertible Run(IParameter[] p);
        public int GetNumberOfParams()
        {
            return 0;
        }
    }
}
