namespace Pritatro.TALVINOR.IDAT.IDATAutoTestTrigger.IDATTaskServices {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateTaskResultType", Namespace="http://schemas.datacontract.org/2004/07/Pritatro.TALVINOR.IDAT.IDATWcfServices")]
    public enum CreateTaskResultType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerNotExist = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientNotExist = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CaseSuiteNotExist = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirmwareNotExist = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedClient = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedCaseSuite = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientCannotSupportCaseSuite = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CaseSuiteCannotBeSupported = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateTaskFail = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateTaskSuccessfully = 10,
    }
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDATTaskServices.IAutoTestTaskService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAutoTestTaskService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetData", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetData", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/UploadFw", ReplyAction="http://tempuri.org/IAutoTestTaskService/UploadFwResponse")]
        UploadFwResult UploadFw(UploadFwWrapper request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/UploadFw", ReplyAction="http://tempuri.org/IAutoTestTaskService/UploadFwResponse")]
        System.Threading.Tasks.Task<UploadFwResult> UploadFwAsync(UploadFwWrapper request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/UploadFile", ReplyAction="http://tempuri.org/IAutoTestTaskService/UploadFileResponse")]
        FileUploadResult UploadFile(UploadFileWrapper request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/UploadFile", ReplyAction="http://tempuri.org/IAutoTestTaskService/UploadFileResponse")]
        System.Threading.Tasks.Task<FileUploadResult> UploadFileAsync(UploadFileWrapper request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/DownloadFile", ReplyAction="http://tempuri.org/IAutoTestTaskService/DownloadFileResponse")]
        System.IO.Stream DownloadFile(System.Guid fileID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/DownloadFile", ReplyAction="http://tempuri.org/IAutoTestTaskService/DownloadFileResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadFileAsync(System.Guid fileID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/CreateTask", ReplyAction="http://tempuri.org/IAutoTestTaskService/CreateTaskResponse")]
        CreateTaskResult CreateTask(string serverName, string[] clientNames, string[] csNames, System.Guid[] firmwareIDs, string emailAddress, string reamark, int priority, int times);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/CreateTask", ReplyAction="http://tempuri.org/IAutoTestTaskService/CreateTaskResponse")]
        System.Threading.Tasks.Task<CreateTaskResult> CreateTaskAsync(string serverName, string[] clientNames, string[] csNames, System.Guid[] firmwareIDs, string emailAddress, string reamark, int priority, int times);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/CreateTaskForDebug", ReplyAction="http://tempuri.org/IAutoTestTaskService/CreateTaskForDebugResponse")]
        CreateTaskResult CreateTaskForDebug(string serverName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/CreateTaskForDebug", ReplyAction="http://tempuri.org/IAutoTestTaskService/CreateTaskForDebugResponse")]
        System.Threading.Tasks.Task<CreateTaskResult> CreateTaskForDebugAsync(string serverName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetTaskStatus", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetTaskStatusResponse")]
        int GetTaskStatus(System.Guid taskID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetTaskStatus", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetTaskStatusResponse")]
        System.Threading.Tasks.Task<int> GetTaskStatusAsync(System.Guid taskID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/QueryTaskInfo", ReplyAction="http://tempuri.org/IAutoTestTaskService/QueryTaskInfoResponse")]
        TaskInfoForTrigger QueryTaskInfo(System.Guid taskID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/QueryTaskInfo", ReplyAction="http://tempuri.org/IAutoTestTaskService/QueryTaskInfoResponse")]
        System.Threading.Tasks.Task<TaskInfoForTrigger> QueryTaskInfoAsync(System.Guid taskID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/IsTaskPassed", ReplyAction="http://tempuri.org/IAutoTestTaskService/IsTaskPassedResponse")]
        bool IsTaskPassed(System.Guid taskID, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/IsTaskPassed", ReplyAction="http://tempuri.org/IAutoTestTaskService/IsTaskPassedResponse")]
        System.Threading.Tasks.Task<bool> IsTaskPassedAsync(System.Guid taskID, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/IsEnvironmentError", ReplyAction="http://tempuri.org/IAutoTestTaskService/IsEnvironmentErrorResponse")]
        bool IsEnvironmentError(System.Guid taskID, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/IsEnvironmentError", ReplyAction="http://tempuri.org/IAutoTestTaskService/IsEnvironmentErrorResponse")]
        System.Threading.Tasks.Task<bool> IsEnvironmentErrorAsync(System.Guid taskID, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetServerList", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetServerListResponse")]
        IDATServerData GetServerList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetServerList", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetServerListResponse")]
        System.Threading.Tasks.Task<IDATServerData> GetServerListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetTaskList", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetTaskListResponse")]
        WcfClientTaskManager GetTaskList(System.Guid clientID, int pageSize, int pageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoTestTaskService/GetTaskList", ReplyAction="http://tempuri.org/IAutoTestTaskService/GetTaskListResponse")]
        System.Threading.Tasks.Task<WcfClientTaskManager> GetTaskListAsync(System.Guid clientID, int pageSize, int pageIndex);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateTaskResult", Namespace="http://schemas.datacontract.org/2004/07/Pritatro.TALVINOR.IDAT.IDATWcfServices")]
    public partial class CreateTaskResult {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreateTaskResultType ResultType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TaskID { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskInfoForTrigger", Namespace="http://schemas.datacontract.org/2004/07/Pritatro.TALVINOR.IDAT.IDATWcfServices")]
    public partial class TaskInfoForTrigger {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TaskID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ClientNames { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateTime { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IDATServerData", Namespace="http://schemas.datacontract.org/2004/07/Pritatro.TALVINOR.IDAT.IDATWcfServices")]
    public partial class IDATServerData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ServerNames { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<System.Guid, string> Clients { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CaseSuiteNames { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WcfClientTaskManager", Namespace="http://schemas.datacontract.org/2004/07/Pritatro.TALVINOR.IDAT.IDATWcfServices")]
    public partial class WcfClientTaskManager {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskInfoForTrigger[] Tasks { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCount { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFwWrapper", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFwWrapper {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileByteStream;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileWrapper", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFileWrapper {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileByteStream;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFwResult", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFwResult {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FirmwareID;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileUploadResult", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FileUploadResult {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;
    }
}
