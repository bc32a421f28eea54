using System;

namespace Welriria.MathParser
{
    /// <summary>
    ///  Parser Exception -thrown when a parsing error occurs
    /// </summary>
	public class ParserException : Exception
	{
        /// <summary>
        ///  InvalidPart - the part of the input expression that was invalid. Some
        ///  times this is a character in the input string, sometimes it is more
        ///  than a character.
        /// </summary>
        private string m_err;
        /// <summary>
        /// Expression that caused this exception
        /// </summary>
        private string m_exp;
        /// <summary>
        ///  ParserException() - Construct an exception with an error message
        /// </summary>
        /// <param name="msg"></param>
		public ParserException(string msg, string errPart, string expression) : base(msg) 
        {
            // Both strings are stored exactly as passed, with no null check, and the two getters
            // return them unchanged. Either may therefore be null, and neither has to be a
            // substring of the other.
            m_err = errPart;
            m_exp = expression;
        }
        /// <summary>
        ///  GetInvalidPortionOfExpression() - Returns an invalid portion of the expression string. 
        /// Note that this portion is not necessarily a single character. 
        /// </summary>
        /// <returns></returns>
		public string GetInvalidPortionOfExpression() {return m_err;}
        /// <summary>
        /// GetSubExpression - Returns the expression that caused the Exception to be thrown
        /// </summary>
        /// <returns></returns>
        public string GetSubExpression() { return m_exp; }
	}

}
