// Stand-in for the IDAT WCF task service, which can't be had here: all in memory,
// no test client runs anything, a task it accepts counts as finished at once.
// Status codes: 2 = finished (every kept task), -1 = unknown task.
using System.ServiceModel;
using Pritatro.TALVINOR.IDAT.IDATAutoTestTrigger.IDATTaskServices;

namespace IDATTaskServices;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class AutoTestTaskService(string[] servers, string[] clients, string[] caseSuites) : IAutoTestTaskService
{
    readonly Dictionary<Guid, string> clients = clients.ToDictionary(name => Guid.NewGuid());
    readonly Dictionary<Guid, byte[]> firmwares = new(), files = new();
    readonly List<TaskInfoForTrigger> tasks = new();

    static Guid Keep(Dictionary<Guid, byte[]> store, Stream stream)
    {
        var bytes = new MemoryStream();
        stream.CopyTo(bytes);
        var id = Guid.NewGuid();
        store[id] = bytes.ToArray();
        return id;
    }

    // null for an unknown task; a null bound is open
    bool? RanIn(Guid taskID, DateTime? startTime, DateTime? endTime)
    {
        var task = QueryTaskInfo(taskID);
        return task == null ? null : !(task.CreateTime < startTime || task.CreateTime > endTime);
    }

    public string GetData(int value) => $"You entered: {value}";

    public UploadFwResult UploadFw(UploadFwWrapper request) => new() { FirmwareID = Keep(firmwares, request.FileByteStream) };

    public FileUploadResult UploadFile(UploadFileWrapper request) => new() { FileID = Keep(files, request.FileByteStream) };

    public Stream DownloadFile(Guid fileID) => new MemoryStream(files[fileID]);

    public CreateTaskResult CreateTask(string serverName, string[] clientNames, string[] csNames, Guid[] firmwareIDs, string emailAddress, string reamark, int priority, int times)
    {
        var type = !servers.Contains(serverName) ? CreateTaskResultType.ServerNotExist
            : !(clientNames?.Length > 0) ? CreateTaskResultType.NeedClient
            : clientNames.Except(clients.Values).Any() ? CreateTaskResultType.ClientNotExist
            : !(csNames?.Length > 0) ? CreateTaskResultType.NeedCaseSuite
            : csNames.Except(caseSuites).Any() ? CreateTaskResultType.CaseSuiteNotExist
            : firmwareIDs != null && firmwareIDs.Any(id => !firmwares.ContainsKey(id)) ? CreateTaskResultType.FirmwareNotExist
            : CreateTaskResultType.CreateTaskSuccessfully;
        var result = new CreateTaskResult { ResultType = type };
        if (type == CreateTaskResultType.CreateTaskSuccessfully)
            tasks.Add(new() { TaskID = result.TaskID = Guid.NewGuid(), ServerName = serverName, ClientNames = clientNames, Status = 2, CreateTime = DateTime.Now });
        return result;
    }

    public CreateTaskResult CreateTaskForDebug(string serverName) => CreateTask(serverName, clients.Values.ToArray(), caseSuites, [], null, null, 0, 1);

    public int GetTaskStatus(Guid taskID) => QueryTaskInfo(taskID)?.Status ?? -1;

    public TaskInfoForTrigger QueryTaskInfo(Guid taskID) => tasks.FirstOrDefault(task => task.TaskID == taskID);

    public bool IsTaskPassed(Guid taskID, DateTime? startTime, DateTime? endTime) => RanIn(taskID, startTime, endTime) == true;

    public bool IsEnvironmentError(Guid taskID, DateTime? startTime, DateTime? endTime) => RanIn(taskID, startTime, endTime) == false;

    public IDATServerData GetServerList() => new() { ServerNames = servers, Clients = clients, CaseSuiteNames = caseSuites };

    public WcfClientTaskManager GetTaskList(Guid clientID, int pageSize, int pageIndex)
    {
        clients.TryGetValue(clientID, out var name);
        var own = tasks.Where(task => task.ClientNames.Contains(name)).ToArray();
        return new() { Tasks = own.Skip(pageIndex * pageSize).Take(pageSize).ToArray(), TotalCount = own.Length };
    }

    public Task<string> GetDataAsync(int value) => Task.FromResult(GetData(value));
    public Task<UploadFwResult> UploadFwAsync(UploadFwWrapper request) => Task.FromResult(UploadFw(request));
    public Task<FileUploadResult> UploadFileAsync(UploadFileWrapper request) => Task.FromResult(UploadFile(request));
    public Task<Stream> DownloadFileAsync(Guid fileID) => Task.FromResult(DownloadFile(fileID));
    public Task<CreateTaskResult> CreateTaskAsync(string serverName, string[] clientNames, string[] csNames, Guid[] firmwareIDs, string emailAddress, string reamark, int priority, int times) => Task.FromResult(CreateTask(serverName, clientNames, csNames, firmwareIDs, emailAddress, reamark, priority, times));
    public Task<CreateTaskResult> CreateTaskForDebugAsync(string serverName) => Task.FromResult(CreateTaskForDebug(serverName));
    public Task<int> GetTaskStatusAsync(Guid taskID) => Task.FromResult(GetTaskStatus(taskID));
    public Task<TaskInfoForTrigger> QueryTaskInfoAsync(Guid taskID) => Task.FromResult(QueryTaskInfo(taskID));
    public Task<bool> IsTaskPassedAsync(Guid taskID, DateTime? startTime, DateTime? endTime) => Task.FromResult(IsTaskPassed(taskID, startTime, endTime));
    public Task<bool> IsEnvironmentErrorAsync(Guid taskID, DateTime? startTime, DateTime? endTime) => Task.FromResult(IsEnvironmentError(taskID, startTime, endTime));
    public Task<IDATServerData> GetServerListAsync() => Task.FromResult(GetServerList());
    public Task<WcfClientTaskManager> GetTaskListAsync(Guid clientID, int pageSize, int pageIndex) => Task.FromResult(GetTaskList(clientID, pageSize, pageIndex));

    static void Main(string[] args)
    {
        Func<int, string[]> list = i => args[i].Split(',');
        using var host = new ServiceHost(new AutoTestTaskService(list(1), list(2), list(3)));
        host.AddServiceEndpoint(typeof(IAutoTestTaskService), new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue }, args[0]);
        host.Open();
        Console.WriteLine($"Listening on {args[0]}");
        Console.ReadLine();
    }
}
