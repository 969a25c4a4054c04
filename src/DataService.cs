/// <summary>
/// Turns record operations keyed by a name into calls on a DataAccess, without changing the
/// arguments or the results. DataService forwards each call unchanged to one DataQueries method.
/// DataQueries fills a parameter name array and a parameter value array. It then passes
/// StringDecoder.cz results as the command text and parameter names to ExecuteQuery, for reads that
/// return a DataTable, or to ExecuteNonQuery, for writes that return an int.
/// </summary>
public sealed class DataService {
    /// <summary>
    /// Each DataService builds its own DataQueries, and that builds its own DataAccess, so no two
    /// service instances share one.
    /// </summary>
    private DataQueries queries = new DataQueries();

    public DataService() {
    }

    public System.Data.DataTable GetAll() {
        return queries.SelectAll();
    }

    public System.Data.DataTable GetByName(string name) {
        return queries.SelectByName(name);
    }

    public System.Data.DataTable GetFiltered(string name, string value) {
        return queries.SelectFiltered(name, value);
    }

    public int AddRecord(string name, string value, string extra) {
        return queries.InsertRecord(name, value, extra);
    }

    public int ModifyRecord(string name, string value, string extra) {
        return queries.UpdateRecord(name, value, extra);
    }

    public int RemoveRecord(string name) {
        return queries.DeleteRecord(name);
    }
}

public sealed class DataQueries {
    private DataAccess dataAccess = new DataAccess();
    /// <summary>
    /// These arrays start empty and are swapped for new ones by each parameterized method, so they
    /// only hold the latest call's parameters.
    /// </summary>
    private string[] parameterNames = new string[0];
    private object[] parameterValues = new object[0];

    public DataQueries() {
    }

    public System.Data.DataTable SelectAll() {
        // SelectAll uses the overload that takes only command text and does not read the parameter
        // arrays.
        return dataAccess.ExecuteQuery(StringDecoder.cz(1666681873));
    }

    public System.Data.DataTable SelectByName(string name) {
        // The arrays are sized to this call's parameter count, and the trailing count argument
        // always equals their length (1 here).
        parameterNames = new string[1];
        parameterValues = new object[1];
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        return dataAccess.ExecuteQuery(StringDecoder.cz(1666681835), parameterNames, parameterValues, 1);
    }

    public System.Data.DataTable SelectFiltered(string name, string value) {
        parameterNames = new string[2];
        parameterValues = new object[2];
        // Every method names the name parameter with the same cz argument, and the value parameter
        // with another shared one.
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        parameterNames[1] = StringDecoder.cz(1666681815);
        parameterValues[1] = value;
        return dataAccess.ExecuteQuery(StringDecoder.cz(1666681798), parameterNames, parameterValues, 2);
    }

    public int InsertRecord(string name, string value, string extra) {
        parameterNames = new string[3];
        parameterValues = new object[3];
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        parameterNames[1] = StringDecoder.cz(1666681815);
        parameterValues[1] = value;
        // Only the insert and update methods add the third parameter for extra.
        parameterNames[2] = StringDecoder.cz(1666681774);
        parameterValues[2] = extra;
        return dataAccess.ExecuteNonQuery(StringDecoder.cz(1666681752), parameterNames, parameterValues, 3);
    }

    public int UpdateRecord(string name, string value, string extra) {
        parameterNames = new string[3];
        parameterValues = new object[3];
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        parameterNames[1] = StringDecoder.cz(1666681815);
        parameterValues[1] = value;
        parameterNames[2] = StringDecoder.cz(1666681774);
        parameterValues[2] = extra;
        return dataAccess.ExecuteNonQuery(StringDecoder.cz(1666681730), parameterNames, parameterValues, 3);
    }

    public int DeleteRecord(string name) {
        parameterNames = new string[1];
        parameterValues = new object[1];
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        // The delete uses only the name, and the int from ExecuteNonQuery is passed straight back
        // through RemoveRecord.
        return dataAccess.ExecuteNonQuery(StringDecoder.cz(1666681716), parameterNames, parameterValues, 1);
    }
}
