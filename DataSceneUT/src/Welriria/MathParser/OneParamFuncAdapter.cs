using System;

namespace Welriria.MathParser
{
	/// <summary>
	/// Adapts a one-parameter function delegate to IFunction.
	/// </summary>
	internal class OneParamFuncAdapter : IFunction
	{
		/// <exclude/>
		private OneParamFunc m_EventHandler;

        public OneParamFuncAdapter(OneParamFunc eventHandler)
		{
			m_EventHandler = eventHandler;
		}

        public int GetNumberOfParams()
        {
            return 1;
        }

        /// <summary>
        /// Only the first parameter is passed on; the array must hold at least one, as
        /// GetNumberOfParams declares.
        /// </summary>
        public System.IConvertible Run(IParameter[] p)
		{
			return m_EventHandler(p[0]);
		}
	}
}
