/*
 * Runs DataService against the SQL Server stub from stubs/SqlServer. A class fixture builds the
 * stub with dotnet, starts it, and polls port 1433 until it accepts a connection; it kills the
 * process after the class's tests. Both test methods share that one process and its in-memory
 * database, so rows added by one test are still there for the other. Each test therefore uses its
 * own names, and ReadRecords checks GetAll with Contains rather than exact equality.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>
/// Builds and starts the SQL Server stand-in (stubs/SqlServer) and waits for its port; stops it
/// after the tests.
/// </summary>
public sealed class SqlServerStandInFixture : IDisposable
{
    private readonly Process server;

    public SqlServerStandInFixture()
    {
        // Climbs four folders from the test output folder to reach stubs/SqlServer, which works
        // only while the test binaries sit four levels below the folder that holds stubs.
        string project = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/SqlServer"));
        Process build = Process.Start(new ProcessStartInfo("dotnet", "build \"" + project + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        // Reading the redirected output to its end before waiting keeps a full pipe buffer from
        // stalling the build, which would otherwise never exit.
        build.StandardOutput.ReadToEnd();
        build.WaitForExit();
        Assert.Equal(0, build.ExitCode);
        server = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(project, "bin/Debug/net10.0/SqlServer.dll") + "\"") { UseShellExecute = false });
        // Retries up to 100 times, 200 ms apart (about 20 seconds). Once attempt reaches 100 the
        // filter no longer matches, so the SocketException escapes and fails the fixture.
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                new TcpClient("127.0.0.1", 1433).Close();
                return;
            }
            catch (SocketException) when (attempt < 100)
            {
                Thread.Sleep(200);
            }
        }
    }

    public void Dispose()
    {
        server.Kill();
        server.WaitForExit();
    }
}

public class DataServiceTests : IClassFixture<SqlServerStandInFixture>
{
    private readonly DataService service = new DataService();

    [Fact]
    public void ChangeRecords()
    {
        Assert.Equal(1, service.AddRecord("aspirin", "10", "tablets"));
        // A null extra value goes to the database as NULL.
        Assert.Equal(1, service.AddRecord("ibuprofen", "20", null));
        Assert.Equal(1, service.ModifyRecord("aspirin", "12", "box"));
        Assert.Equal(new object[] { "aspirin", "12", "box" }, service.GetByName("aspirin").Rows[0].ItemArray);
        Assert.Equal(1, service.RemoveRecord("aspirin"));
        Assert.Empty(service.GetByName("aspirin").Rows.Cast<DataRow>());
        // Removing a name that is already gone reports 0 rows affected instead of throwing.
        Assert.Equal(0, service.RemoveRecord("aspirin"));
        // ibuprofen was added above, so a second add of that name is expected to fail in the
        // database and reach the caller as SqlException.
        Assert.Throws<SqlException>(() => service.AddRecord("ibuprofen", "30", "again"));
    }

    [Fact]
    public void ReadRecords()
    {
        service.AddRecord("paracetamol", "500", "mg");
        service.AddRecord("codeine", "30", "mg");

        DataTable all = service.GetAll();
        Assert.Equal(new[] { "name", "value", "extra" }, all.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
        Assert.Contains(all.Rows.Cast<DataRow>(), r => r.ItemArray.SequenceEqual(new object[] { "paracetamol", "500", "mg" }));
        Assert.Contains(all.Rows.Cast<DataRow>(), r => r.ItemArray.SequenceEqual(new object[] { "codeine", "30", "mg" }));

        DataTable one = service.GetByName("codeine");
        Assert.Equal(new object[] { "codeine", "30", "mg" }, Assert.Single(one.Rows.Cast<DataRow>()).ItemArray);

        Assert.Single(service.GetFiltered("paracetamol", "500").Rows.Cast<DataRow>());
        Assert.Empty(service.GetFiltered("paracetamol", "30").Rows.Cast<DataRow>());
        Assert.Empty(service.GetByName("unknown").Rows.Cast<DataRow>());
    }
}
