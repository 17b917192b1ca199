using System;
using System.Collections.Generic;
using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Factories
{
    /// <summary>
    /// This interface specifies the creation methods for all ApplicationModel entities (via w/o a persistency manager).
    /// </summary>
    public interface IImmutableFactory
    {
        /// <summary>
        /// Creates a meta data info.
        /// </summary>
        /// <param name="creationTime">The creation time.</param>
        /// <param name="author">The author.</param>
        /// <param name="description">The description.</param>
        /// <returns>The meta data info instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IMetaDataInfo CreateMetaDataInfo(DateTime creationTime, string author, string description);

        /// <summary>
        /// Creates a target software meta data.
        /// </summary>
        /// <param name="creationTime">The creation time.</param>
        /// <param name="author">The author.</param>
        /// <param name="description">The description.</param>
        /// <param name="exportingTool">The exporting tool.</param>
        /// <param name="modelCreationTime">The model creation time.</param>
        /// <param name="sourceType">The source type.</param>
        /// <param name="sourceVersion">The source version.</param>
        /// <param name="contentInfo">The content info.</param>
        /// <param name="preCompilationInfo">The pre compilation info.</param>
        /// <returns>The target software meta data instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IProcessMetaData CreateProcessMetaData(DateTime creationTime, string author, string description, string exportingTool, DateTime modelCreationTime, string sourceType, string sourceVersion, IEnumerable<string> contentInfo, IEnumerable<string> preCompilationInfo);

        /// <summary>
        ///  Creates a file reference.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="preferredFilePath">The preferred file path.</param>
        /// <returns>The file reference instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IFileReference CreateFileReference(string filePath, string[] preferredFilePath);

        /// <summary>
        /// Creates a file reference.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="preferredFilePath">The preferred file path.</param>
        /// <param name="checksumValue">The checksum value.</param>
        /// <param name="checksumAlgorithm">The checksum algorithm.</param>
        /// <returns>The file reference instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IFileReference CreateFileReference(string filePath, string[] preferredFilePath, string checksumValue, ChecksumAlgorithm checksumAlgorithm);

        /// <summary>
        /// Creates target software file references.
        /// </summary>
        /// <param name="downloadFile">The download file reference.</param>
        /// <param name="symbolTableFile">The symbol table file reference. If none is set, set null.</param>
        /// <param name="debugSymbolFile">The debug symbol file reference. If none is set, set null.</param>
        /// <param name="codeCoverageFile">The code coverage file reference. If none is set, set null.</param>
        /// <param name="customFiles">The custom files reference. If none is set, set null.</param>
        /// <param name="customDownloadFiles">The custom download file references. If none is set, set null.</param>
        /// <param name="experimentationFiles">The experimentation file references. If none is set, set null.</param>
        /// <param name="variableDescriptions">The variable description file references. If none is set, set null.</param>
        /// <returns>The target software file references instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IApplicationProcessFileReferences CreateApplicationProcessFileReferences(IFileReference downloadFile, IFileReference symbolTableFile = null, IFileReference debugSymbolFile = null, IFileReference codeCoverageFile = null, IEnumerable<IFileReference> customFiles = null, IEnumerable<IFileReference> customDownloadFiles = null, IEnumerable<IFileReference> experimentationFiles = null, IEnumerable<IFileReference> variableDescriptions = null);

        /// <summary>
        /// Creates a target simulation module.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="compilerName">The compiler name.</param>
        /// <param name="modifiedAgainstInstallation">Is different than the installation.</param>
        /// <param name="targetBoard">The simulation board name.</param>
        /// <param name="osType">The OS type.</param>
        /// <param name="targetSimulationFileSettings">The platform specific file settings.</param>
        /// <param name="instructionSetArchitecture">The instruction set architecture.</param>
        /// <returns>The target simulation module instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        ITargetSimulationModule CreateTargetSimulationModule(string name, string compilerName, bool modifiedAgainstInstallation, string targetBoard, OsType osType, ITargetSimulationFileSettings targetSimulationFileSettings, InstructionSetArchitecture instructionSetArchitecture);

        /// <summary>
        /// Creates a target simulation file settings.
        /// </summary>
        /// <param name="mapFileExt">The MAP file extension.</param>
        /// <param name="debugFileExt">The DEBUG file extension.</param>
        /// <param name="customDownloadFileExt">The custom download file extension.</param>
        /// <returns>The target simulation file settings instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        ITargetSimulationFileSettings CreateTargetSimulationFileSettings(string mapFileExt, string debugFileExt, string customDownloadFileExt);

        /// <summary>
        /// Creates target software meta data.
        /// </summary>
        /// <param name="baseStepSize">The base step size in seconds.</param>
        /// <returns>The target software meta data instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        ITargetSoftware CreateTargetSoftware(double baseStepSize);

        /// <summary>
        /// Creates experimentation configuration.
        /// </summary>
        /// <param name="dsDaqService">The defined service.</param>
        /// <param name="motionService">The defined service.</param>
        /// <param name="bypassService">The defined service.</param>
        /// <param name="busAccessService">The defined service.</param>
        /// <param name="rttService">The defined service.</param>
        /// <param name="xcpService">The defined service.</param>
        /// <returns>The experimentation configuration instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IExperimentationConfiguration CreateExperimentationConfiguration(IDsDaqService dsDaqService, IMotionService motionService, IBypassService bypassService, IBusAccessService busAccessService, IRttService rttService, IXcpService xcpService);

        /// <summary>
        /// Creates RTT service settings.
        /// </summary>
        /// <param name="rttBaseStepSize">The step size in seconds.</param>
        /// <returns>The target software meta data instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IRttService CreateRttService(double rttBaseStepSize);

        /// <summary>
        /// Creates bypass service settings.
        /// </summary>
        /// <param name="bypassAddressExtension">The bypass address extension.</param>
        /// <param name="bypassServicePort">The bypass service port.</param>
        /// <returns>The bypass service settings instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IBypassService CreateBypassService(byte bypassAddressExtension, ushort bypassServicePort);

        /// <summary>
        /// Creates DS-DAQ service settings.
        /// </summary>
        /// <param name="hasAddressInformationInTrc">The flag indicating address and value information in trace output.</param>
        /// <returns>The DS-DAQ service settings instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IDsDaqService CreateDsDaqService(bool hasAddressInformationInTrc);

        /// <summary>
        /// Creates motion service settings.
        /// </summary>
        /// <returns>The motion service settings instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IMotionService CreateMotionService();

        /// <summary>
        /// Creates bus access service settings.
        /// </summary>
        /// <returns>The bus access service settings instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IBusAccessService CreateBusAccessService();

        /// <summary>
        /// Creates XCP service settings.
        /// </summary>
        /// <param name="tcpPort">The TCP port.</param>
        /// <param name="memorySegment">The memory segments.</param>
        /// <returns>The XCP service settings instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IXcpService CreateXcpService(ushort tcpPort, IEnumerable<IMemorySegment> memorySegment);

        /// <summary>
        /// Creates an memory segment.
        /// </summary>
        /// <param name="segmentName">The section name.</param>
        /// <param name="continuousNumber">The continuous number.</param>
        /// <param name="startAddress">The segment start address.</param>
        /// <param name="sizeInBytes">The size of the segment.</param>
        /// <returns>The memory segment instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IMemorySegment CreateMemorySegment(string segmentName, byte continuousNumber, uint startAddress, uint sizeInBytes);

        /// <summary>
        /// Creates mandatory runtime configuration for simulated buses in a target.
        /// </summary>
        /// <param name="drift">The drift value.</param>
        /// <param name="offset">The offset value.</param>
        /// <returns>The runtime configuration instance.</returns>
        /// <remarks>The created struct is immutable.</remarks>
        IRuntimeConfiguration CreateRuntimeConfiguration(double drift, double offset);

        /// <summary>
        /// Creates bus connector meta data.
        /// </summary>
        /// <param name="configName">The name of the configuration.</param>
        /// <param name="configPart">The parts of the configuration.</param>
        /// <param name="matrixName">The matrix name.</param>
        /// <param name="matrixContextHash">The matrix context hash.</param>
        /// <returns>The bus connector meta data instance.</returns>
        /// <remarks>The created class is immutable.</remarks>
        IBusConnectorMetaData CreateBusConnectorMetaData(string configName, string configPart, string matrixName, string matrixContextHash);

        /// <summary>
        /// Creates a canoe bus connector settings.
        /// </summary>
        /// <param name="operationMode">The CAN operation mode.</param>
        /// <param name="dataPhaseBaudRate">The CAN FD data phase baud rate.</param>
        /// <param name="defaultBaudRate">The default baud rate.</param>
        /// <returns>The CAN bus connector settings instance.</returns>
        /// <remarks>The created class is immutable.</remarks>
        ICanBusConnectorSettings CreateCanBusConnectorSettings(CanBusOperationMode operationMode, ulong? dataPhaseBaudRate, ulong? defaultBaudRate);

        /// <summary>
        /// Creates an canoe eth bus connector settings.
        /// </summary>
        /// <param name="macAddress">The MAC address.</param>
        /// <param name="enableIcmp">The ICMP initial enable.</param>
        /// <param name="enableIPv4">The IPv4 initial enable.</param>
        /// <param name="enableTcp">The TCP initial enable.</param>
        /// <param name="enableUdp">The UDP initial enable.</param>
        /// <param name="defaultBaudRate">The default baud rate.</param>
        /// <returns>The CAN bus connector settings instance.</returns>
        /// <remarks>The created class is immutable.</remarks>
        IEthBusConnectorSettings CreateEthBusConnectorSettings(byte[] macAddress, bool enableIcmp, bool enableIPv4, bool enableTcp, bool enableUdp, ulong? defaultBaudRate);

        /// <summary>
        /// Creates a canoe lin bus connector settings.
        /// </summary>
        /// <param name="operationMode">The LIN operation mode.</param>
        /// <param name="defaultBaudRate">The default baud rate.</param>
        /// <returns>The LIN bus connector settings instance.</returns>
        /// <remarks>The created class is immutable.</remarks>
        ILinBusConnectorSettings CreateLinBusConnectorSettings(LinBusOperationMode operationMode, ulong? defaultBaudRate);

        /// <summary>
        /// Creates a idealized bus connector settings.
        /// </summary>
        /// <param name="defaultBaudRate">Defines the default baud rate.</param>
        /// <returns>The LIN bus connector settings instance.</returns>
        /// <remarks>The created class is immutable.</remarks>
        IIdealizedBusConnectorSettings CreateIdealizedBusConnectorSettings(ulong? defaultBaudRate);

        /// <summary>
        /// Creates properties for a connection.
        /// </summary>
        /// <param name="sourceIndex">Index of the source.</param>
        /// <param name="destinationIndex">Index of the destination.</param>
        /// <returns>The SignalConnection properties instance.</returns>
        /// <remarks>The created instance will be referenced.</remarks>
        IConnectionProperty CreateConnectionProperty(ushort sourceIndex, ushort destinationIndex);

        /// <summary>
        /// Creates a source container.
        /// </summary>
        /// <param name="uriPart">The URI part.</param>
        /// <param name="filePath">The file path.</param>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="algorithmName">The algorithm name.</param>
        /// <param name="hashValue">The hash value.</param>
        /// <returns>The source container instance.</returns>
        /// <remarks>The created SourceContainer instance is immutable.</remarks>
        ISourceContainer CreateSourceContainer(string uriPart, string filePath, DateTime timeStamp, string algorithmName, string hashValue);

        /// <summary>
        /// Creates hypervisor related target machine file references.
        /// </summary>
        /// <param name="machineApplicationFiles">The machine application files.</param>
        /// <returns>The created TargetMachineFileReferences instance.</returns>
        ITargetMachineFileReferences CreateTargetMachineFileReferences(IEnumerable<IFileReference> machineApplicationFiles);

        /// <summary>
        /// Creates the hypervisor connection settings.
        /// </summary>
        /// <param name="connectionType">The hypervisor connection type.</param>
        /// <param name="macRange">The MAC range.</param>
        /// <returns>The created HypervisorConnectionSettings instance.</returns>
        IHypervisorConnectionSettings CreateHypervisorConnectionSettings(ConnectionType connectionType, byte[] macRange);

        /// <summary>
        /// Creates the import options.
        /// </summary>
        /// <param name="cCompilerOptions">Additional compiler options. Null is not allowed - please use Empty instead.</param>
        /// <param name="cppCompilerOptions">Additional C++ compiler options. Null is not allowed - please use Empty instead.</param>
        /// <returns>The ImportOptions struct.</returns>
        IImportOptions CreateImportOptions(string cCompilerOptions, string cppCompilerOptions);
    }
}
