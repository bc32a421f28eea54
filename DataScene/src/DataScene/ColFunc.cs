/*
 * Implements a one-argument Col() parser function that reads a cell by 1-based column number from
 * a table and row set beforehand through the DataTable and Row properties. It returns null when no
 * project is active, and otherwise gives the value as a double if it parses, else as text.
 */
using System;
using System.Data;
using Welriria.MathParser;

namespace DataScene
{
	internal class ColFunc: IFunction
	{
		private DataTable _dt = null;
		private int _row = 0;

		public DataTable DataTable
		{
			get
			{
				return _dt;
			}
			set
			{
				_dt = value;
			}
		}

		public int Row
		{
			get
			{
				return _row;
			}
			set
			{
				_row = value;
			}
		}

		public IConvertible Run(IParameter[] p)
		{
			if (p.Length != 1)
			{
				throw new Exception("Col() requires one parameter.");
			}

			MainFrm mf = AppManager.MainFrm;
			DSProject pj = mf.ActiveProject;

			if (pj == null)
			{
				return null;
			}

			// Column 1 maps to index 0; anything outside 1 to the column count is rejected below.
			int col = int.Parse(p[0].GetValueAsString()) - 1; //overcome the 1-based index
			int row = _row - 1;

			if (_dt != null)
			{
				if (col >= _dt.Columns.Count || col < 0)
				{
					throw new ArgumentException("Col(): column index out of bound");
				}
				if (_dt.Rows.Count > row)
				{
					object r = _dt.Rows[row][col];
					string val = (r != null) ? _dt.Rows[row][col].ToString() : string.Empty;
					double valDbl = 0.0;

					if (DataSceneUT.Utils.TryGetDouble(val, out valDbl))
					{
						return valDbl;
					}
					else
					{
						return val;
					}
				}
				else
				{
					return string.Empty;
				}
			}
			else
			{
				throw new Exception("Col(): column index out of bound.");
			}
		}

		public int GetNumberOfParams()
		{
			return 1;
		}
	}
}
