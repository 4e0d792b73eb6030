/*
 * Runs the stubbed task service as a separate mono process, shared by every test in the class
 * through the xUnit class fixture, and calls it over a WCF channel. StandIn waits for the process
 * to report that it is listening before any test opens a channel. Tasks created by one test stay
 * in the process for the later tests, so the paging test counts what already exists instead of
 * assuming an empty list.
 */
using System.Diagnostics;
using System.ServiceModel;
using Pritatro.TALVINOR.IDAT.IDATAutoTestTrigger.IDATTaskServices;
using Xunit;

namespace IDATAutoTestTrigger.Tests;

public class StandIn : IDisposable
{
    const string url = "http://localhost:8734/IDATTaskServices";
    readonly Process process;

    public StandIn()
    {
        // Maps this test build's folder onto the stub's build folder, for example
        // ".../tests/IDATAutoTestTrigger.Tests/bin/Debug/net10.0/" becomes
        // ".../stubs/IDATTaskServices/bin/Debug/net48/IDATTaskServices.exe".
        var exe = AppContext.BaseDirectory.Replace("tests/IDATAutoTestTrigger.Tests", "stubs/IDATTaskServices").Replace("net10.0", "net48") + "IDATTaskServices.exe";
        // The arguments run in the order the stub's Main reads them: the address, then the
        // comma-separated servers, clients and case suites. Standard input stays redirected and
        // open, so the stub's ReadLine blocks until Dispose kills the process.
        process = Process.Start(new ProcessStartInfo("mono", $"{exe} {url} IDAT-01 PC-01,PC-02 Smoke,Stress") { RedirectStandardInput = true, RedirectStandardOutput = true })!;
        // Blocks until the stub prints its first line, which comes after host.Open, so no call can
        // reach the address before it is served.
        process.StandardOutput.ReadLine();
    }

    /// <summary>
    /// The binding matches the stub's streamed, int.MaxValue settings so that uploads and downloads
    /// travel as streams on both sides.
    /// </summary>
    public IAutoTestTaskService Open() =>
        new ChannelFactory<IAutoTestTaskService>(new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(url)).CreateChannel();

    public void Dispose() => process.Kill();
}

public class AutoTestTaskServiceTests(StandIn standIn) : IClassFixture<StandIn>
{
    readonly IAutoTestTaskService service = standIn.Open();

    /// <summary>
    /// Uploads fresh firmware first so the FirmwareNotExist check passes; "IDAT-01" and "Smoke"
    /// come from the launch arguments.
    /// </summary>
    CreateTaskResult CreateTask(params string[] clientNames)
    {
        var firmware = service.UploadFw(new UploadFwWrapper { FileByteStream = new MemoryStream([7, 8]) });
        return service.CreateTask("IDAT-01", clientNames, ["Smoke"], [firmware.FirmwareID], "qa@localhost", "nightly", 1, 1);
    }

    [Fact]
    public void GetDataNamesTheValue() => Assert.Contains("42", service.GetData(42));

    [Fact]
    public void UploadedFileDownloadsAsTheSameBytes()
    {
        byte[] bytes = [1, 2, 3, 250];
        var id = service.UploadFile(new UploadFileWrapper { FileByteStream = new MemoryStream(bytes) }).FileID;
        var copy = new MemoryStream();
        service.DownloadFile(id).CopyTo(copy);
        Assert.Equal(bytes, copy.ToArray());
    }

    [Fact]
    public void CreateTaskWithFirmwareKeepsTheTaskAndNeedsAClient()
    {
        var result = CreateTask("PC-01");
        Assert.Equal(CreateTaskResultType.CreateTaskSuccessfully, result.ResultType);
        Assert.Equal(2, service.GetTaskStatus(result.TaskID));
        var info = service.QueryTaskInfo(result.TaskID);
        Assert.Equal(result.TaskID, info.TaskID);
        Assert.Equal("IDAT-01", info.ServerName);
        Assert.Equal(["PC-01"], info.ClientNames);
        // An empty client list fails with NeedClient before suites or firmware are checked.
        Assert.Equal(CreateTaskResultType.NeedClient, CreateTask().ResultType);
    }

    [Fact]
    public void TaskPassesInsideItsWindowAndIsAnEnvironmentErrorOutside()
    {
        var id = CreateTask("PC-02").TaskID;
        // The one-hour bounds bracket the creation time. With inAnHour as the start and an open
        // end, creation falls before the window, so the task counts as an environment error.
        DateTime hourAgo = DateTime.Now.AddHours(-1), inAnHour = DateTime.Now.AddHours(1);
        Assert.True(service.IsTaskPassed(id, hourAgo, inAnHour));
        Assert.False(service.IsEnvironmentError(id, hourAgo, inAnHour));
        Assert.False(service.IsTaskPassed(id, inAnHour, null));
        Assert.True(service.IsEnvironmentError(id, inAnHour, null));
    }

    [Fact]
    public async Task GetServerListReturnsTheServersClientsAndCaseSuitesInBothForms()
    {
        var data = service.GetServerList();
        Assert.Equal(data.CaseSuiteNames, (await service.GetServerListAsync()).CaseSuiteNames);
        Assert.Equal(["IDAT-01"], data.ServerNames);
        Assert.Equal(["PC-01", "PC-02"], data.Clients.Values.Order());
        Assert.Equal(["Smoke", "Stress"], data.CaseSuiteNames);
    }

    [Fact]
    public void GetTaskListPagesTheTasksOfOneClientEndingWithTheDebugTask()
    {
        var client = service.GetServerList().Clients.Single(c => c.Value == "PC-02").Key;
        // The baseline is PC-02's existing tasks plus two: the new PC-02 task and the debug task,
        // which uses every client. The PC-01 task is not counted. With 3 tasks beforehand, total
        // is 5: page 0 of size 4 holds four tasks, and page 1 holds only the debug task, because
        // tasks are kept in creation order.
        var total = service.GetTaskList(client, 1, 0).TotalCount + 2;
        CreateTask("PC-02");
        CreateTask("PC-01");
        var last = service.CreateTaskForDebug("IDAT-01");
        Assert.Equal(CreateTaskResultType.CreateTaskSuccessfully, last.ResultType);
        var first = service.GetTaskList(client, total - 1, 0);
        Assert.Equal(total, first.TotalCount);
        Assert.Equal(total - 1, first.Tasks.Length);
        Assert.Equal(last.TaskID, Assert.Single(service.GetTaskList(client, total - 1, 1).Tasks).TaskID);
    }
}
