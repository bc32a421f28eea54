/*
 * Implements a three-argument Cell() parser function that reads a value by table name, column name
 * and 1-based row number from the data grids of the assigned Project. Run first requires an active
 * project in the main form, then scans the Project's grids for the first table whose name matches.
 * It returns the cell as a double when it parses as one, otherwise as text.
 */
using System;
using System.Data;
using Welriria.MathParser;

namespace DataScene
{
	internal class CellFunc : IFunction
	{
		private DataTable _dt = null;
		private DSProject _pj = null;

		public DSProject Project
		{
			get
			{
				return _pj;
			}
			set
			{
				_pj = value;
			}
		}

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

		public IConvertible Run(IParameter[] p)
		{
			if (p.Length != 3)
			{
				throw new Exception("Cell() requires three parameters.");
			}

			MainFrm mf = AppManager.MainFrm;
			DSProject pj = mf.ActiveProject;

			if (pj == null)
			{
				return null;
			}

			string tableName = p[0].GetValueAsString();
			string columnName = p[1].GetValueAsString();
			// A row argument of 3 becomes index 2; int.Parse throws on non-integer text.
			int row = int.Parse(p[2].GetValueAsString()) - 1;	//overcome the 1-based index

			if (_pj == null)
			{
				throw new Exception("Cell(): cannot find the given table.");
			}

			// Cleared before each search so that a table from an earlier call is never reused.
			_dt = null;
			foreach (DataGridFrm dgf in _pj.DataGridFrms)
			{
				DataTable t = dgf.DataSource;
				if ((t != null) &&
					(t.TableName == tableName))
				{
					_dt = t;
					break;
				}
			}

			// No matching table leaves _dt null, so a missing table is reported.
			if (_dt != null)
			{
				if (!_dt.Columns.Contains(columnName))
				{
					throw new Exception("Cell(): cannot find the given table column.");
				}
				// Rows past the end yield an empty string rather than an error.
				if (_dt.Rows.Count > row)
				{
					object r = _dt.Rows[row][columnName];
					string val = (r != null) ? _dt.Rows[row][columnName].ToString() : string.Empty;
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
				throw new Exception("Cell(): cannot find the given table.");
			}
		}

		public int GetNumberOfParams()
		{
			return 3;
		}
	}
}
