// Stand-in for Xamarin.Android's Android.Database.MatrixCursor: a cursor over rows held in memory (called members only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Database
{
	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly List<object[]> rows = new List<object[]> ();
		int position = -1;

		public MatrixCursor (string[] columnNames)
		{
			ColumnNames = columnNames;
		}

		public string[] ColumnNames { get; }

		public void AddRow (IEnumerable columnValues)
		{
			rows.Add (columnValues.Cast<object> ().ToArray ());
		}

		public int Count => rows.Count;

		public bool MoveToNext ()
		{
			position = Math.Min (position + 1, rows.Count);
			return position < rows.Count;
		}

		/// <summary>
		/// Fractional numbers round here (2.7 gives 3), unlike Android, which truncates them (2.7
		/// gives 2).
		/// </summary>
		public int GetInt (int columnIndex) => Convert.ToInt32 (rows [position] [columnIndex]);

		public void Close ()
		{
		}
	}
}
