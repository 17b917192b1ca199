// Stands in for the DataModel library, which is not available here.
using System;
using System.Collections.Generic;



namespace torneTec.Veos.Libraries.DataModel
{
    public interface IMetaDataInfo
    {
        DateTime CreationTime { get; }
        string Author { get; }
        string Description { get; }
    }

    public sealed record MetaDataInfo(DateTime CreationTime, string Author, string Description) : IMetaDataInfo;

    public interface IProcessMetaData : IMetaDataInfo
    {
        string ExportingTool { get; }
        DateTime ModelCreationTime { get; }
        string SourceType { get; }
        string SourceVersion { get; }
        IEnumerable<string> ContentInfo { get; }
        IEnumerable<string> PreCompilationInfo { get; }
    }

    public sealed record ProcessMetaData(DateTime CreationTime, string Author, string Description, string ExportingTool, DateTime ModelCreationTime, string SourceType, string SourceVersion, IEnumerable<string> ContentInfo, IEnumerable<string> PreCompilationInfo) : IProcessMetaData;

    public interface IFileReference
    {
        string FilePath { get; }
        string[] PreferredFilePath { get; }
        string ChecksumValue { get; }
        ChecksumAlgorithm ChecksumAlgorithm { get; }
    }

    public sealed record FileReference(string FilePath, string[] PreferredFilePath, string ChecksumValue, ChecksumAlgorithm ChecksumAlgorithm) : IFileReference;

    public interface IApplicationProcessFileReferences
    {
        IFileReference DownloadFile { get; }
        IFileReference SymbolTableFile { get; }
        IFileReference DebugSymbolFile { get; }
        IFileReference CodeCoverageFile { get; }
        IEnumerable<IFileReference> CustomFiles { get; }
        IEnumerable<IFileReference> CustomDownloadFiles { get; }
        IEnumerable<IFileReference> ExperimentationFiles { get; }
        IEnumerable<IFileReference> VariableDescriptions { get; }
    }

    public sealed record ApplicationProcessFileReferences(IFileReference DownloadFile, IFileReference SymbolTableFile, IFileReference DebugSymbolFile, IFileReference CodeCoverageFile, IEnumerable<IFileReference> CustomFiles, IEnumerable<IFileReference> CustomDownloadFiles, IEnumerable<IFileReference> ExperimentationFiles, IEnumerable<IFileReference> VariableDescriptions) : IApplicationProcessFileReferences;

    public interface ITargetSimulationModule
    {
        string Name { get; }
        string CompilerName { get; }
        bool ModifiedAgainstInstallation { get; }
        string TargetBoard { get; }
        OsType OsType { get; }
        ITargetSimulationFileSettings TargetSimulationFileSettings { get; }
        InstructionSetArchitecture InstructionSetArchitecture { get; }
    }

    public sealed record TargetSimulationModule(string Name, string CompilerName, bool ModifiedAgainstInstallation, string TargetBoard, OsType OsType, ITargetSimulationFileSettings TargetSimulationFileSettings, InstructionSetArchitecture InstructionSetArchitecture) : ITargetSimulationModule;

    public interface ITargetSimulationFileSettings
    {
        string MapFileExt { get; }
        string DebugFileExt { get; }
        string CustomDownloadFileExt { get; }
    }

    public sealed record TargetSimulationFileSettings(string MapFileExt, string DebugFileExt, string CustomDownloadFileExt) : ITargetSimulationFileSettings;

    public interface ITargetSoftware
    {
        double BaseStepSize { get; }
    }

    public sealed record TargetSoftware(double BaseStepSize) : ITargetSoftware;

    public interface IExperimentationConfiguration
    {
        IDsDaqService DsDaqService { get; }
        IMotionService MotionService { get; }
        IBypassService BypassService { get; }
        IBusAccessService BusAccessService { get; }
        IRttService RttService { get; }
        IXcpService XcpService { get; }
    }

    public sealed record ExperimentationConfiguration(IDsDaqService DsDaqService, IMotionService MotionService, IBypassService BypassService, IBusAccessService BusAccessService, IRttService RttService, IXcpService XcpService) : IExperimentationConfiguration;

    public interface IRttService
    {
        double RttBaseStepSize { get; }
    }

    public sealed record RttService(double RttBaseStepSize) : IRttService;

    public interface IBypassService
    {
        byte BypassAddressExtension { get; }
        ushort BypassServicePort { get; }
    }

    public sealed record BypassService(byte BypassAddressExtension, ushort BypassServicePort) : IBypassService;

    public interface IDsDaqService
    {
        bool HasAddressInformationInTrc { get; }
    }

    public sealed record DsDaqService(bool HasAddressInformationInTrc) : IDsDaqService;

    public interface IMotionService { }

    public sealed record MotionService : IMotionService;

    public interface IBusAccessService { }

    public sealed record BusAccessService : IBusAccessService;

    public interface IXcpService
    {
        ushort TcpPort { get; }
        IEnumerable<IMemorySegment> MemorySegments { get; }
    }

    public sealed record XcpService(ushort TcpPort, IEnumerable<IMemorySegment> MemorySegments) : IXcpService;

    public interface IMemorySegment
    {
        string SegmentName { get; }
        byte ContinuousNumber { get; }
        uint StartAddress { get; }
        uint SizeInBytes { get; }
    }

    public sealed record MemorySegment(string SegmentName, byte ContinuousNumber, uint StartAddress, uint SizeInBytes) : IMemorySegment;

    public interface IRuntimeConfiguration
    {
        double Drift { get; }
        double Offset { get; }
    }

    public sealed record RuntimeConfiguration(double Drift, double Offset) : IRuntimeConfiguration;

    public interface IBusConnectorMetaData
    {
        string ConfigName { get; }
        string ConfigPart { get; }
        string MatrixName { get; }
        string MatrixContextHash { get; }
    }

    public sealed record BusConnectorMetaData(string ConfigName, string ConfigPart, string MatrixName, string MatrixContextHash) : IBusConnectorMetaData;

    public interface IBusConnectorSettings
    {
        ulong? DefaultBaudRate { get; }
    }

    public interface ICanBusConnectorSettings : IBusConnectorSettings
    {
        CanBusOperationMode OperationMode { get; }
        ulong? DataPhaseBaudRate { get; }
    }

    public sealed record CanBusConnectorSettings(CanBusOperationMode OperationMode, ulong? DataPhaseBaudRate, ulong? DefaultBaudRate) : ICanBusConnectorSettings;

    public interface IEthBusConnectorSettings : IBusConnectorSettings
    {
        byte[] MacAddress { get; }
        bool EnableIcmp { get; }
        bool EnableIPv4 { get; }
        bool EnableTcp { get; }
        bool EnableUdp { get; }
    }

    public sealed record EthBusConnectorSettings(byte[] MacAddress, bool EnableIcmp, bool EnableIPv4, bool EnableTcp, bool EnableUdp, ulong? DefaultBaudRate) : IEthBusConnectorSettings;

    public interface ILinBusConnectorSettings : IBusConnectorSettings
    {
        LinBusOperationMode OperationMode { get; }
    }

    public sealed record LinBusConnectorSettings(LinBusOperationMode OperationMode, ulong? DefaultBaudRate) : ILinBusConnectorSettings;

    public interface IIdealizedBusConnectorSettings : IBusConnectorSettings { }

    public sealed record IdealizedBusConnectorSettings(ulong? DefaultBaudRate) : IIdealizedBusConnectorSettings;

    public interface IConnectionProperty
    {
        ushort SourceIndex { get; }
        ushort DestinationIndex { get; }
    }

    public sealed record ConnectionProperty(ushort SourceIndex, ushort DestinationIndex) : IConnectionProperty;

    public interface ISourceContainer
    {
        string UriPart { get; }
        string FilePath { get; }
        DateTime TimeStamp { get; }
        string AlgorithmName { get; }
        string HashValue { get; }
    }

    public sealed record SourceContainer(string UriPart, string FilePath, DateTime TimeStamp, string AlgorithmName, string HashValue) : ISourceContainer;

    public interface ITargetMachineFileReferences
    {
        IEnumerable<IFileReference> MachineApplicationFiles { get; }
    }

    public sealed record TargetMachineFileReferences(IEnumerable<IFileReference> MachineApplicationFiles) : ITargetMachineFileReferences;

    public interface IHypervisorConnectionSettings
    {
        ConnectionType ConnectionType { get; }
        byte[] MacRange { get; }
    }

    public sealed record HypervisorConnectionSettings(ConnectionType ConnectionType, byte[] MacRange) : IHypervisorConnectionSettings;

    public interface IImportOptions
    {
        string CCompilerOptions { get; }
        string CppCompilerOptions { get; }
    }

    public sealed record ImportOptions(string CCompilerOptions, string CppCompilerOptions) : IImportOptions;
}
