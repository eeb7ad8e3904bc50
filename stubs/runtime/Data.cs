// Stand-in of the 4GL runtime (the host program, not rebuilt): the transaction object, embedded SQL
// and the DataStore, over SQLite (Mono.Data.Sqlite). A DataWindow object is read from a definition
// file <name>.dwo beside the program: "column <name> <int|string|decimal>" lines and one
// "retrieve <SELECT>" line.
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace Sybase.PowerBuilder
{
	public class PBTransaction : IDisposable
	{
		/// <summary>The SQLite database file.</summary>
		public PBString Database = PBString.DefaultValue;
		public PBLong SQLCode = 0;
		public PBString SQLErrText = PBString.DefaultValue;
		internal SqliteConnection Connection;

		internal void Succeeded(int rows) { SQLCode = rows == 0 ? 100 : 0; SQLErrText = ""; }
		internal void Failed(Exception e) { SQLCode = -1; SQLErrText = e.Message; }

		public void Dispose() { Connection?.Dispose(); Connection = null; }
	}

	public class PBExtObject
	{
		private readonly PBDataStore store;
		internal PBExtObject(PBDataStore store) { this.store = store; }

		/// <summary>The value of a column in the given row, boxed as the column's value type.</summary>
		public object this[PBString column, PBUInt buffer, PBUnboundedLongArray rows, PBBoolean original]
			=> store.Value(column, rows[0]);
	}

	public class PBDataStore
	{
		private PBTransaction trans;
		private readonly List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
		private string select;
		private readonly List<object[]> data = new List<object[]>();
		private string dataObject = "";

		public PBString DataObject
		{
			get => dataObject;
			set
			{
				dataObject = value;
				columns.Clear();
				data.Clear();
				string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataObject + ".dwo");
				foreach (string line in File.ReadAllLines(file))
				{
					string[] parts = line.Trim().Split(new[] { ' ' }, 2);
					if (parts[0] == "retrieve") select = parts[1];
					else if (parts[0] == "column")
					{
						string[] col = parts[1].Split(' ');
						columns.Add(new KeyValuePair<string, string>(col[0], col[1]));
					}
				}
			}
		}

		public object Object => new PBExtObject(this);

		public PBInt SetTransObject(PBTransaction t) { trans = t; return (short)1; }

		/// <summary>Runs the retrieve SELECT; the row count, or -1 when it fails.</summary>
		public PBLong Retrieve()
		{
			data.Clear();
			try
			{
				using (var cmd = new SqliteCommand(select, trans.Connection))
				using (var reader = cmd.ExecuteReader())
					while (reader.Read())
					{
						var row = new object[columns.Count];
						for (int i = 0; i < row.Length; i++) row[i] = ToValue(columns[i].Value, reader.GetValue(i));
						data.Add(row);
					}
				trans.Succeeded(data.Count);
				return data.Count;
			}
			catch (Exception e) when (e is SqliteException || e is InvalidOperationException || e is NullReferenceException)
			{
				trans?.Failed(e);
				return -1;
			}
		}

		/// <summary>The current row: 1 after a retrieve that found rows, else 0.</summary>
		public PBLong GetRow() => data.Count > 0 ? 1 : 0;

		internal object Value(string column, int row)
		{
			int i = columns.FindIndex(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase));
			if (row < 1 || row > data.Count) throw new PBRuntimeError("Row " + row + " is out of range in " + dataObject);
			return data[row - 1][i];
		}

		private static object ToValue(string type, object v)
		{
			bool isNull = v == null || v is DBNull;
			switch (type)
			{
				case "int": return new PBInt(isNull ? (short)0 : Convert.ToInt16(v));
				case "decimal":
					var d = new PBDecimal(isNull ? 0m : Convert.ToDecimal(v), 6);
					if (isNull) d.SetNull();
					return d;
				default: return new PBString(isNull ? null : Convert.ToString(v));
			}
		}
	}
}

namespace Sybase.PowerBuilder.DB
{
	/// <summary>Embedded SQL on a transaction object. Values are bound to the "?" placeholders in order.</summary>
	public static class PBSQL
	{
		/// <summary>CONNECT: opens the SQLite file named by Database.</summary>
		public static void Connect(object rtthis, PBTransaction trans)
		{
			try
			{
				string file = PBSystemFunctions.LocalPath(trans.Database);
				if (!File.Exists(file)) throw new FileNotFoundException("Database not found: " + trans.Database);
				var c = new SqliteConnection("Data Source=" + file);
				c.Open();
				trans.Connection = c;
				trans.Succeeded(1);
			}
			catch (Exception e) when (e is SqliteException || e is IOException || e is ArgumentException)
			{
				trans.Failed(e);
			}
		}

		/// <summary>DISCONNECT.</summary>
		public static void Stop(object rtthis, PBTransaction trans)
		{
			trans.Dispose();
			trans.Succeeded(1);
		}

		/// <summary>INSERT, UPDATE or DELETE.</summary>
		public static void Execute(object rtthis, PBTransaction trans, string sql, params object[] values)
		{
			try
			{
				using (var cmd = Command(trans, sql, values)) trans.Succeeded(cmd.ExecuteNonQuery());
			}
			catch (Exception e) when (e is SqliteException || e is InvalidOperationException || e is NullReferenceException)
			{
				trans.Failed(e);
			}
		}

		/// <summary>SELECT ... INTO: the first row's values, or null (SQLCode 100) when there is none.</summary>
		public static object[] Select(object rtthis, PBTransaction trans, string sql, params object[] values)
		{
			try
			{
				using (var cmd = Command(trans, sql, values))
				using (var reader = cmd.ExecuteReader())
				{
					object[] row = null;
					if (reader.Read())
					{
						row = new object[reader.FieldCount];
						reader.GetValues(row);
					}
					trans.Succeeded(row == null ? 0 : 1);
					return row;
				}
			}
			catch (Exception e) when (e is SqliteException || e is InvalidOperationException || e is NullReferenceException)
			{
				trans.Failed(e);
				return null;
			}
		}

		private static SqliteCommand Command(PBTransaction trans, string sql, object[] values)
		{
			var cmd = new SqliteCommand(sql, trans.Connection);
			foreach (object v in values)
			{
				object p = v;
				if (v is PBString s) p = s.Value;
				else if (v is PBDecimal d) p = d.IsNull ? null : (object)d.Value;
				else if (v is PBLong l) p = (int)l;
				else if (v is PBInt i) p = (short)i;
				cmd.Parameters.Add(new SqliteParameter { Value = p ?? DBNull.Value });
			}
			return cmd;
		}
	}
}
