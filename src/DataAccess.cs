/*
 * Runs stored procedures on SQL Server through the connection string named PharmacieBD in the
 * application configuration. Each public method opens a fresh connection into the shared field and
 * builds a stored-procedure command. It then closes and disposes the connection in finally, so no
 * connection outlives a call, even when the command throws.
 */
using System.Data;
using System.Data.SqlClient;

internal sealed class DataAccess
{
    /// <summary>
    /// Holds only the connection of the call in progress and is replaced on every open.
    /// </summary>
    private SqlConnection connection;

    public DataAccess()
    {
    }

    private void OpenConnection()
    {
        this.connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["PharmacieBD"].ConnectionString);
        this.connection.Open();
    }

    private void CloseConnection()
    {
        this.connection.Close();
        this.connection.Dispose();
    }

    /// <summary>
    /// Runs a procedure without parameters and returns its rows, fully buffered in a DataTable
    /// before the connection closes.
    /// </summary>
    public DataTable ExecuteQuery(string procedureName)
    {
        this.OpenConnection();
        try
        {
            SqlCommand command = new SqlCommand(procedureName, this.connection);
            command.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
            DataTable dataTable = new DataTable();
            sqlDataAdapter.Fill(dataTable);
            return dataTable;
        }
        finally
        {
            this.CloseConnection();
        }
    }

    /// <summary>
    /// Binds only the first parameterCount names and values, paired by index, so both arrays need
    /// at least that many entries; returns the count reported by SqlCommand.ExecuteNonQuery.
    /// </summary>
    public int ExecuteNonQuery(string procedureName, string[] parameterNames, object[] parameterValues, int parameterCount)
    {
        this.OpenConnection();
        try
        {
            SqlCommand sqlCommand = new SqlCommand(procedureName, this.connection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i < parameterCount; i++)
            {
                sqlCommand.Parameters.AddWithValue(parameterNames[i], parameterValues[i]);
            }
            return sqlCommand.ExecuteNonQuery();
        }
        finally
        {
            this.CloseConnection();
        }
    }

    /// <summary>
    /// Binds parameters the same way as ExecuteNonQuery, but reads the returned rows into a
    /// DataTable while the connection is still open.
    /// </summary>
    public DataTable ExecuteQuery(string procedureName, string[] parameterNames, object[] parameterValues, int parameterCount)
    {
        this.OpenConnection();
        try
        {
            SqlCommand sqlCommand = new SqlCommand(procedureName, this.connection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i < parameterCount; i++)
            {
                sqlCommand.Parameters.AddWithValue(parameterNames[i], parameterValues[i]);
            }
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataTable dataTable = new DataTable();
            sqlDataAdapter.Fill(dataTable);
            return dataTable;
        }
        finally
        {
            this.CloseConnection();
        }
    }
}
