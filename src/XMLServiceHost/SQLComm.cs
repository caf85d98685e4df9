using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;

namespace ArchestrA.Toolkit.AppDomainTest
{
	/// <summary>
	/// Wraps one SqlConnection opened in the constructor; every query method reuses that connection
	/// and the shared comm field, so one instance must not run queries from several threads at
	/// once.
	/// </summary>
	public class SQLComm
	{

		public int iRowsAffected
		{ get { return _iRowsAffected; } set { _iRowsAffected = value; } }
		private int _iRowsAffected;
		public int iQueryErrors
		{ get { return _iQueryErrors; } set { _iQueryErrors = value; } }
		private int _iQueryErrors;
		/// <summary>
		/// Set by the constructor and cleared by CloseSQLConn, not refreshed after a dropped
		/// connection; the parameterized methods check it, createQuery and execQScalar do not.
		/// </summary>
		public bool bool_IsConnectionOpen
		{ get { return _bool_IsConnectionOpen; } set { _bool_IsConnectionOpen = value; } }
		private bool _bool_IsConnectionOpen;


		SqlConnection conn;
		private SqlCommand comm = new SqlCommand();

		public string sLastQuery;
		string myConnString;
		wwLog ww_Logging;
		public bool bWasException;

		/// <summary>
		/// Never throws on a refused connection: a SqlException is logged with code 106 and
		/// bool_IsConnectionOpen is left false, so callers must check that flag before querying.
		/// </summary>
		public SQLComm(string sConnString, wwLog ww_Logging)
		{
			myConnString = sConnString;
			this.ww_Logging = ww_Logging;
			conn = new SqlConnection(myConnString);
			try
			{
				conn.Open();
			}
			catch (SqlException ex)
			{
				string sError = ex.Message;
				ww_Logging.Exception("Failed to connect SQL Server.", "SQLConnect", ex, 106);
				bool_IsConnectionOpen = false;
				return;
			}
			// Open can return without throwing yet leave the state other than Open; the flag
			// follows the actual state rather than assuming success.
			if (conn.State == System.Data.ConnectionState.Open)
			{
				bool_IsConnectionOpen = true;
			}
			else
			{
				bool_IsConnectionOpen = false;
			}
		}

		/// <summary>
		/// Closes the SQL server connection.
		/// </summary>
		/// <returns></returns>
		public bool CloseSQLConn()
		{
			conn.Close();
			bool_IsConnectionOpen = false;
			return true;
		}

		/// <summary>
		/// Create a query without any return from db.
		/// </summary>  
		/// <param name="SQLExpression">Full text of the SQL query.
		/// </param> 
		/// <param name="sDatabase">The name of the db. If this is not populated then the initial database name from the connection string is used
		/// </param> 
		/// <returns>True if OK. False on exception.
		/// </returns>
		public bool createQuery(string SQLExpression, string sDatabase, string string_queryName)
		{
			try
			{
				// Reuses the shared comm, which a parameterized call may have replaced, so any
				// parameters it still holds go along with this text.
				comm.Connection = conn;
				sLastQuery = SQLExpression;

				// Only an empty string skips the prefix; null goes to the else branch and yields
				// "USE [] ".
				if (sDatabase == "")
				{
					comm.CommandText = SQLExpression;
				}
				else
				{
					// Doubling "]" keeps a database name such as a]b inside one bracketed
					// identifier: "USE [a]]b] ". The USE stays in force on the shared connection
					// for later queries.
					comm.CommandText = "USE [" + (sDatabase ?? "").Replace("]", "]]") + "] " + SQLExpression;
				}
				// Holds the count from ExecuteNonQuery, which is -1 for statements that report no
				// rows; on failure the previous value stays.
				this.iRowsAffected = comm.ExecuteNonQuery();
				bWasException = false;
			}
			catch (Exception ex)
			{
				string sException = "Query " + string_queryName + " failed. SQL Exception in [use] " + sDatabase;
				ww_Logging.Exception(sException, "createQuery", ex, 1);
				this.iQueryErrors++;
				bWasException = true;
				return false;

			}
			return true;
		}



		/// <summary>
		/// Test to see if a table exists in db. How to use: if (TableExits("[Runtime].[dbo].[XXXXX] " = false { Try creating table }
		/// </summary>
		/// <param name="srcTable">Named of schema.tablename to check
		/// </param>  
		/// <returns>True if exists. If not then error and False
		/// </returns>
		public bool TableExits(string srcTable)
		{
			// Existence is judged only by whether the select runs; any error, including bad syntax
			// or no permission, returns false. The built message is not logged.
			try
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = conn;
				cmd.CommandType = CommandType.Text;
				// srcTable is joined into the text as given, so it must be a bracket-quoted name
				// supplied by the program.
				cmd.CommandText = "sELECT Top 1 * FROM " + srcTable;
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				string sex = "TableExits Failed for table " + srcTable + ". Exception " + ex.Message;
				if (ex.InnerException != null)
				{
					sex = sex + ex.InnerException.Message;
				}
				return false;

			}
			return true;
		}

		/// <summary>
		/// Executes a query that just has a scalar return.
		/// </summary>
		/// <param name="SQLExpression">The SQL txt.
		/// </param>  
		/// <param name="string_QueryName">The name of the query used in logs.
		/// </param>
		/// <returns>The return value or -1 if an exception.
		/// </returns>
		public object execQScalar(string SQLExpression, string string_QueryName)
		{
			// Returns the ExecuteScalar result, which is null when no row comes back; on failure
			// it returns the boxed int -1, which callers cannot tell apart from a real -1 result.
			object obj_returnvalue = null;
			try
			{
				comm.Connection = conn;
				comm.CommandType = CommandType.Text;
				comm.CommandText = SQLExpression;
				obj_returnvalue = comm.ExecuteScalar();
				return obj_returnvalue;
			}
			catch (Exception x)
			{
				string sException = "SQL Error in " + x.Message;
				if (x.InnerException != null)
				{
					sException = sException + x.InnerException.Message;
				}
				ww_Logging.Exception("Failed query: execQScalar_" + string_QueryName, "execQScalar", x, 1);
				ww_Logging.Error("Query: " + comm.CommandText, "execQScalar", 1);
				return -1;
			}
		}

		/// <summary>
		/// Parameterized query.
		/// </summary>  
		/// <param name="string_Name">The name of the query which allows for more specific debugging in logs.
		/// </param>  
		/// <param name="sqlQuery">The SQL query.
		/// </param> 
		/// <param name="sParameters">The @ strings for parameters.
		/// </param> 
		/// <param name="ParDataType">The SQL paramater data types.
		/// </param> 
		/// <param name="iSize">The ints = size of the SQL params.
		/// </param> 
		/// <param name="values">The vlues added to the params.
		/// </param> 
		/// <returns>True after success. False of failure.
		/// </returns>
		public bool parameter_Query(string string_Client_Name, string sqlQuery, string[] sParameters, SqlDbType[] ParDataType, int[] iSize, object[] values, string string_Name)
		{
			// Relies on the flag, not on conn.State, so a connection lost
			// later fails here as an execution error instead.
			if (bool_IsConnectionOpen == false)
			{
				ww_Logging.Error("SQL query Exec requires an open and available Connection. The connection's current state is closed.", "SQL_Closed", 999);
				return false;
			}

			if (ww_Logging.Log_This_Diagnostic(1))
			{
				ww_Logging.Info("Query " + string_Name + " : " + sqlQuery, string_Name, 13);
			}

			try
			{ //try to prepare with the SQL query text
				// Replaces the shared comm with a new command, so parameters from earlier calls do
				// not carry over.
				comm = conn.CreateCommand();
				comm.CommandType = CommandType.Text;
				comm.CommandText = sqlQuery;
				SqlParameterCollection Params = comm.Parameters;
				Params.Clear();
				// The four arrays are read by the same index and must each be at least as long as
				// sParameters; a shorter one throws and is logged as a parameter error with code
				// 210.
				for (int i = 0; i < sParameters.Length; i++)
				{
					// iSize is the parameter size, such as characters for NVarChar; longer values
					// can be truncated by the driver.
					SqlParameter p = new SqlParameter(sParameters[i], ParDataType[i], iSize[i]);
					// Null is passed through as is; a SQL NULL needs DBNull.Value, otherwise the
					// parameter counts as unset.
					p.Value = values[i];
					Params.Add(p);
				}
			}
			catch (Exception x)
			{
				iQueryErrors++;
				ww_Logging.Exception("Error adding SQL parameters  " + sqlQuery, string_Name, x, 210);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 211);
				return false;
			}
			try
			{
				comm.ExecuteNonQuery();
			}
			catch (Exception x)
			{

				iQueryErrors++;
				string sException = string_Name + " Exception in ExecuteNonQuery() - " + x.Message;
				if (x.InnerException != null)
				{
					sException += x.InnerException.Message;
				}
				ww_Logging.Exception("Failed query: " + sqlQuery, string_Name, x, 220);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 221);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Parameterized query.
		/// </summary>  
		/// <param name="string_Name">The name of the query which allows for more specific debugging in logs.
		/// </param>  
		/// <param name="sqlQuery">The SQL query.
		/// </param> 
		/// <param name="string_Param_Name">The @ strings for parameters.
		/// </param> 
		/// <param name="SqlDbType_Param">The SQL paramater data types.
		/// </param> 
		/// <param name="int_SqlDbType_Size">The ints = size of the SQL params.
		/// </param> 
		/// <param name="object_Value">The vlues added to the params.
		/// </param> 
		/// <returns>True after success. False of failure.
		/// </returns>
		public bool parameter_Query(string string_Client_Name, string sqlQuery, List<string> string_Param_Name,
		 List<System.Data.SqlDbType> SqlDbType_Param, List<int> int_SqlDbType_Size, List<object> object_Value, string string_Name)
		{
			if (bool_IsConnectionOpen == false)
			{
				ww_Logging.Error("SQL query Exec requires an open and available Connection. The connection's current state is closed.", "SQL_Closed", 999, string_Client_Name);
				return false;
			}

			if (ww_Logging.Log_This_Diagnostic(1))
			{
				ww_Logging.Info("Query " + string_Name + " : " + sqlQuery, string_Name,67878, string_Client_Name);
			}

			try
			{ //try to prepare with the SQL query text
				comm = conn.CreateCommand();
				comm.CommandType = CommandType.Text;
				comm.CommandText = sqlQuery;
				SqlParameterCollection Params = comm.Parameters;
				Params.Clear();
				// Same rules as the array version: all lists indexed by i and at least as long as
				// string_Param_Name. This overload also tags every log entry with
				// string_Client_Name.
				for (int i = 0; i < System.Linq.Enumerable.Count(string_Param_Name); i++)
				{
					SqlParameter p = new SqlParameter(string_Param_Name[i], SqlDbType_Param[i], int_SqlDbType_Size[i]);
					p.Value = object_Value[i];
					Params.Add(p);
				}

			}
			catch (Exception x)
			{
				iQueryErrors++;
				ww_Logging.Exception("Error adding SQL parameters " + sqlQuery, string_Name, x, 210, string_Client_Name);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 211, string_Client_Name);
				return false;
			}
			try
			{
				comm.ExecuteNonQuery();
				if (ww_Logging.Log_This_Diagnostic(1))
				{
					ww_Logging.Info("Query " + string_Name + " = OK ", string_Name,23, string_Client_Name);
					
				}

			}
			catch (Exception x)
			{
    
				iQueryErrors++;
				string sException = string_Name + " Exception in ExecuteNonQuery() - " + x.Message;
				if (x.InnerException != null)
				{
					sException += x.InnerException.Message;
				}
				ww_Logging.Exception("Failed query: " + sqlQuery, string_Name, x, 220, string_Client_Name);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 221, string_Client_Name);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Parameterized query returning a XmlReader.
		/// </summary>  
		/// <param name="string_Name">The name of the query which allows for more specific debugging in logs.
		/// </param>  
		/// <param name="sqlQuery">The SQL query.
		/// </param> 
		/// <param name="sParameters">The @ strings for parameters.
		/// </param> 
		/// <param name="ParDataType">The SQL paramater data types.
		/// </param> 
		/// <param name="iSize">The ints = size of the SQL params.
		/// </param> 
		/// <param name="values">The vlues added to the params.
		/// </param> 
		/// <returns>The XmlReader after success. Null on failure.
		/// </returns>
		public XmlReader parameter_Query_Return_XmlReader(string string_Client_Name, string sqlQuery, string[] sParameters, SqlDbType[] ParDataType, int[] iSize, object[] values, string string_Name)
		{
			// The returned reader holds the connection busy until the caller closes it; no other
			// command can run on conn before that.
			if (bool_IsConnectionOpen == false)
			{
				ww_Logging.Error("SQL query Exec requires an open and available Connection. The connection's current state is closed.", "SQL_Closed", 999, string_Client_Name);
				return null;
			}

			if (ww_Logging.Log_This_Diagnostic(1))
			{
				ww_Logging.Info("Query " + string_Name + " : " + sqlQuery, string_Name,4545, string_Client_Name);
			}

			XmlReader XMLReaderReturn = null;

			try
			{ //try to prepare with the SQL query text
				comm = conn.CreateCommand();
				comm.CommandType = CommandType.Text;
				comm.CommandText = sqlQuery;
				SqlParameterCollection Params = comm.Parameters;
				Params.Clear();
				for (int i = 0; i < sParameters.Length; i++)
				{
					SqlParameter p = new SqlParameter(sParameters[i], ParDataType[i], iSize[i]);
					p.Value = values[i];
					Params.Add(p);
				}
			}
			catch (Exception x)
			{
				iQueryErrors++;
				ww_Logging.Exception("Error adding SQL parameters ; " + sqlQuery, string_Name, x, 210, string_Client_Name);
				ww_Logging.Error("Query: ; " + comm.CommandText, string_Name, 211, string_Client_Name);
				return null;
			}

			try
			{
				// The query must return XML, for example with FOR XML, or ExecuteXmlReader throws
				// and null is returned.
				XMLReaderReturn = comm.ExecuteXmlReader();
			}
			catch (Exception x)
			{  //the execution phase is now within an exception handler in case it fails.
				iQueryErrors++;
				ww_Logging.Exception("Failed query: " + sqlQuery, string_Name, x, 220, string_Client_Name);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 221, string_Client_Name);
				return null;
			}
			return XMLReaderReturn;
		}


		/// <summary>
		/// Parameterized query returning a single scalar
		/// </summary>  
		/// <param name="string_Name">The name of the query which allows for more specific debugging in logs.
		/// </param>  
		/// <param name="sqlQuery">The SQL query.
		/// </param> 
		/// <param name="string_Param_Name">The @ strings for parameters.
		/// </param> 
		/// <param name="SqlDbType_Param">The SQL paramater data types.
		/// </param> 
		/// <param name="int_SqlDbType_Size">The ints = size of the SQL params.
		/// </param> 
		/// <param name="object_Value">The vlues added to the params.
		/// </param> 
		/// <returns>The scalar result on success. False or null on failure.
		/// </returns>
		public object parameter_Query_Scalar(string string_Client_Name, string sqlQuery, List<string> string_Param_Name,
		 List<System.Data.SqlDbType> SqlDbType_Param, List<int> int_SqlDbType_Size, List<object> object_Value, string string_Name)
		{
		
			// Failure returns differ: a closed connection or a parameter error gives the boxed
			// false, an execution error gives null, and a query with no rows also gives null.
			object object_ResultReturn = null;
			if (bool_IsConnectionOpen == false)
			{
				ww_Logging.Error("SQL query Exec requires an open and available Connection. The connection's current state is closed.", "SQL_Closed", 999, string_Client_Name);
				return false;
			}

			if (ww_Logging.Log_This_Diagnostic(1))
			{
				ww_Logging.Info("Query " + string_Name + " : " + sqlQuery, string_Name,3439, string_Client_Name);
			}

			try
			{ //try to prepare with the SQL query text
				comm = conn.CreateCommand();
				comm.CommandType = CommandType.Text;
				comm.CommandText = sqlQuery;
				SqlParameterCollection Params = comm.Parameters;
				Params.Clear();
				for (int i = 0; i < System.Linq.Enumerable.Count(string_Param_Name); i++)
				{
					SqlParameter p = new SqlParameter(string_Param_Name[i], SqlDbType_Param[i], int_SqlDbType_Size[i]);
					p.Value = object_Value[i];
					Params.Add(p);
				}

			}
			catch (Exception x)
			{
				iQueryErrors++;
				ww_Logging.Exception("Error adding SQL parameters " + sqlQuery, string_Name, x, 210, string_Client_Name);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 211, string_Client_Name);
				return false;
			}
			try
			{
				object_ResultReturn = comm.ExecuteScalar();
				if (ww_Logging.Log_This_Diagnostic(1))
				{
					ww_Logging.Info("Query " + string_Name + " = OK ", string_Name, 456546, string_Client_Name);
					// Convert.ToString turns null or DBNull into an empty string, so an empty
					// logged result does not show which one came back.
					ww_Logging.Info("Result = " + Convert.ToString(object_ResultReturn), string_Name, 65645, string_Client_Name);
				}

			}
			catch (Exception x)
			{

				iQueryErrors++;
				string sException = string_Name + " Exception in ExecuteNonQuery() - " + x.Message;
				if (x.InnerException != null)
				{
					sException += x.InnerException.Message;
				}
				ww_Logging.Exception("Failed query: " + sqlQuery, string_Name, x, 220, string_Client_Name);
				ww_Logging.Error("Query: " + comm.CommandText, string_Name, 221, string_Client_Name);
				return null;
			}
			return object_ResultReturn;
		}

	}
}
