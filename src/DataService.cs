/// <summary>
/// Thin front for DataQueries. Each method passes its arguments on unchanged and returns what
/// DataQueries gives back.
/// </summary>
public sealed class DataService {
    private DataQueries queries = new DataQueries();

    public DataService() {
    }

    public System.Data.DataTable GetAll() {
        System.Data.DataTable table = queries.SelectAll();
        return table;
    }

    public System.Data.DataTable GetByName(string name) {
        System.Data.DataTable table = queries.SelectByName(name);
        return table;
    }

    public System.Data.DataTable GetFiltered(string name, string value) {
        System.Data.DataTable table = queries.SelectFiltered(name, value);
        return table;
    }

    public int AddRecord(string name, string value, string extra) {
        int result = queries.InsertRecord(name, value, extra);
        return result;
    }

    public int ModifyRecord(string name, string value, string extra) {
        int result = queries.UpdateRecord(name, value, extra);
        return result;
    }

    public int RemoveRecord(string name) {
        int result = queries.DeleteRecord(name);
        return result;
    }
}

public sealed class DataQueries {
    private DataAccess dataAccess = new DataAccess();
    /// <summary>
    /// Paired by index with parameterValues. Every method that takes parameters replaces both
    /// arrays before use, so nothing from an earlier call carries over.
    /// </summary>
    private string[] parameterNames = new string[0];
    private object[] parameterValues = new object[0];

    public DataQueries() {
    }

    public System.Data.DataTable SelectAll() {
        System.Data.DataTable table = dataAccess.ExecuteQuery(StringDecoder.cz(1666681873));
        return table;
    }

    public System.Data.DataTable SelectByName(string name) {
        parameterNames = new string[1];
        parameterValues = new object[1];
        // Every method uses this same parameter name for name, so the name argument always binds
        // to one parameter.
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        // The last argument equals the length of both arrays. Keep it in step when adding a
        // parameter.
        System.Data.DataTable table = dataAccess.ExecuteQuery(StringDecoder.cz(1666681835), parameterNames, parameterValues, 1);
        return table;
    }

    public System.Data.DataTable SelectFiltered(string name, string value) {
        parameterNames = new string[2];
        parameterValues = new object[2];
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        parameterNames[1] = StringDecoder.cz(1666681815);
        parameterValues[1] = value;
        System.Data.DataTable table = dataAccess.ExecuteQuery(StringDecoder.cz(1666681798), parameterNames, parameterValues, 2);
        return table;
    }

    public int InsertRecord(string name, string value, string extra) {
        parameterNames = new string[3];
        parameterValues = new object[3];
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        parameterNames[1] = StringDecoder.cz(1666681815);
        parameterValues[1] = value;
        parameterNames[2] = StringDecoder.cz(1666681774);
        parameterValues[2] = extra;
        // These are the same three name/value pairs, in the same order, as UpdateRecord. Only the
        // query argument differs.
        int result = dataAccess.ExecuteNonQuery(StringDecoder.cz(1666681752), parameterNames, parameterValues, 3);
        return result;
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
        int result = dataAccess.ExecuteNonQuery(StringDecoder.cz(1666681730), parameterNames, parameterValues, 3);
        return result;
    }

    public int DeleteRecord(string name) {
        parameterNames = new string[1];
        parameterValues = new object[1];
        // Only name is passed here, under the same parameter name the lookups use.
        parameterNames[0] = StringDecoder.cz(1666681851);
        parameterValues[0] = name;
        int result = dataAccess.ExecuteNonQuery(StringDecoder.cz(1666681716), parameterNames, parameterValues, 1);
        return result;
    }
}
