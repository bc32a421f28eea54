using System;

namespace Welriria.MathParser
{
	/// <summary>
	/// Adapts a two-parameter function delegate to IFunction.
	/// </summary>
	internal class TwoParamFuncAdapter : IFunction
	{
		/// <exclude/>
		private TwoParamFunc m_EventHandler;

        public TwoParamFuncAdapter(TwoParamFunc eventHandler)
		{
			m_EventHandler = eventHandler;
		}

        public int GetNumberOfParams()
        {
            return 2;
        }

		/// <summary>
		/// Only the first two parameters are passed on; the array must hold at least two, as
		/// GetNumberOfParams declares.
		/// </summary>
		public System.IConvertible Run(IParameter[] p)
		{
			return m_EventHandler(p[0],p[1]);
		}
	}
}
