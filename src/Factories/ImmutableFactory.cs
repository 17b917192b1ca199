/*
 * Builds the model's immutable values, such as file references, metadata, bus connector settings
 * and service configurations, by passing each method's arguments straight to the matching
 * constructor. Apart from CreateImportOptions, no method here checks its arguments, so null
 * references, empty strings and zero numbers reach the constructors as given. The shorter
 * CreateFileReference overload stands for a reference without a checksum: it forwards null as the
 * checksum value and ChecksumAlgorithm.None. CreateApplicationProcessFileReferences needs only a
 * download file; every other file argument defaults to null. The factory keeps no state, so calls
 * may come in any order, and each call returns a newly constructed object.
 */
using System;
using System.Collections.Generic;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Exceptions;



namespace torneTec.Veos.Components.ModelController.Factories
{
    /// <summary>
    /// Creates the immutable values of the model.
    /// </summary>
    internal class ImmutableFactory : IImmutableFactory
    {
        /// <inheritdoc />
        public IMetaDataInfo CreateMetaDataInfo(DateTime creationTime, string author, string description) => new MetaDataInfo(creationTime, author, description);

        /// <inheritdoc />
        public IProcessMetaData CreateProcessMetaData(DateTime creationTime, string author, string description, string exportingTool, DateTime modelCreationTime, string sourceType, string sourceVersion, IEnumerable<string> contentInfo, IEnumerable<string> preCompilationInfo) =>
            new ProcessMetaData(creationTime, author, description, exportingTool, modelCreationTime, sourceType, sourceVersion, contentInfo, preCompilationInfo);

        /// <inheritdoc />
        public IFileReference CreateFileReference(string filePath, string[] preferredFilePath) => CreateFileReference(filePath, preferredFilePath, null, ChecksumAlgorithm.None);

        /// <inheritdoc />
        public IFileReference CreateFileReference(string filePath, string[] preferredFilePath, string checksumValue, ChecksumAlgorithm checksumAlgorithm) => new FileReference(filePath, preferredFilePath, checksumValue, checksumAlgorithm);

        /// <inheritdoc />
        public IApplicationProcessFileReferences CreateApplicationProcessFileReferences(IFileReference downloadFile, IFileReference symbolTableFile = null, IFileReference debugSymbolFile = null, IFileReference codeCoverageFile = null, IEnumerable<IFileReference> customFiles = null, IEnumerable<IFileReference> customDownloadFiles = null, IEnumerable<IFileReference> experimentationFiles = null, IEnumerable<IFileReference> variableDescriptions = null) =>
            new ApplicationProcessFileReferences(downloadFile, symbolTableFile, debugSymbolFile, codeCoverageFile, customFiles, customDownloadFiles, experimentationFiles, variableDescriptions);

        /// <inheritdoc />
        public ITargetSimulationModule CreateTargetSimulationModule(string name, string compilerName, bool modifiedAgainstInstallation, string targetBoard, OsType osType, ITargetSimulationFileSettings targetSimulationFileSettings, InstructionSetArchitecture instructionSetArchitecture) =>
            new TargetSimulationModule(name, compilerName, modifiedAgainstInstallation, targetBoard, osType, targetSimulationFileSettings, instructionSetArchitecture);

        /// <inheritdoc />
        public ITargetSimulationFileSettings CreateTargetSimulationFileSettings(string mapFileExt, string debugFileExt, string customDownloadFileExt) => new TargetSimulationFileSettings(mapFileExt, debugFileExt, customDownloadFileExt);

        /// <inheritdoc />
        public ITargetSoftware CreateTargetSoftware(double baseStepSize) => new TargetSoftware(baseStepSize);

        /// <inheritdoc />
        public IExperimentationConfiguration CreateExperimentationConfiguration(IDsDaqService dsDaqService, IMotionService motionService, IBypassService bypassService, IBusAccessService busAccessService, IRttService rttService, IXcpService xcpService) =>
            new ExperimentationConfiguration(dsDaqService, motionService, bypassService, busAccessService, rttService, xcpService);

        /// <inheritdoc />
        public IRttService CreateRttService(double rttBaseStepSize) => new RttService(rttBaseStepSize);

        /// <inheritdoc />
        public IBypassService CreateBypassService(byte bypassAddressExtension, ushort bypassServicePort) => new BypassService(bypassAddressExtension, bypassServicePort);

        /// <inheritdoc />
        public IDsDaqService CreateDsDaqService(bool hasAddressInformationInTrc) => new DsDaqService(hasAddressInformationInTrc);

        /// <inheritdoc />
        public IMotionService CreateMotionService() => new MotionService();

        /// <inheritdoc />
        public IBusAccessService CreateBusAccessService() => new BusAccessService();

        /// <inheritdoc />
        public IXcpService CreateXcpService(ushort tcpPort, IEnumerable<IMemorySegment> memorySegment) => new XcpService(tcpPort, memorySegment);

        /// <inheritdoc />
        public IMemorySegment CreateMemorySegment(string segmentName, byte continuousNumber, uint startAddress, uint sizeInBytes) => new MemorySegment(segmentName, continuousNumber, startAddress, sizeInBytes);

        /// <inheritdoc />
        public IRuntimeConfiguration CreateRuntimeConfiguration(double drift, double offset) => new RuntimeConfiguration(drift, offset);

        /// <inheritdoc />
        public IBusConnectorMetaData CreateBusConnectorMetaData(string configName, string configPart, string matrixName, string matrixContextHash) => new BusConnectorMetaData(configName, configPart, matrixName, matrixContextHash);

        /// <inheritdoc />
        public ICanBusConnectorSettings CreateCanBusConnectorSettings(CanBusOperationMode operationMode, ulong? dataPhaseBaudRate, ulong? defaultBaudRate) => new CanBusConnectorSettings(operationMode, dataPhaseBaudRate, defaultBaudRate);

        /// <inheritdoc />
        public IEthBusConnectorSettings CreateEthBusConnectorSettings(byte[] macAddress, bool enableIcmp, bool enableIPv4, bool enableTcp, bool enableUdp, ulong? defaultBaudRate) =>
            new EthBusConnectorSettings(macAddress, enableIcmp, enableIPv4, enableTcp, enableUdp, defaultBaudRate);

        /// <inheritdoc />
        public ILinBusConnectorSettings CreateLinBusConnectorSettings(LinBusOperationMode operationMode, ulong? defaultBaudRate) => new LinBusConnectorSettings(operationMode, defaultBaudRate);

        /// <inheritdoc />
        public IIdealizedBusConnectorSettings CreateIdealizedBusConnectorSettings(ulong? defaultBaudRate) => new IdealizedBusConnectorSettings(defaultBaudRate);

        /// <inheritdoc />
        public IConnectionProperty CreateConnectionProperty(ushort sourceIndex, ushort destinationIndex) => new ConnectionProperty(sourceIndex, destinationIndex);

        /// <inheritdoc />
        public ISourceContainer CreateSourceContainer(string uriPart, string filePath, DateTime timeStamp, string algorithmName, string hashValue) => new SourceContainer(uriPart, filePath, timeStamp, algorithmName, hashValue);

        /// <inheritdoc />
        public ITargetMachineFileReferences CreateTargetMachineFileReferences(IEnumerable<IFileReference> machineApplicationFiles) => new TargetMachineFileReferences(machineApplicationFiles);

        /// <inheritdoc />
        public IHypervisorConnectionSettings CreateHypervisorConnectionSettings(ConnectionType connectionType, byte[] macRange) => new HypervisorConnectionSettings(connectionType, macRange);

        /// <inheritdoc />
        public IImportOptions CreateImportOptions(string cCompilerOptions, string cppCompilerOptions)
        {
            // A null in either option is rejected, while empty strings pass. For example, ("-O2",
            // null) throws but ("-O2", "") builds options. An application process drops its
            // options through ResetImportOptions, which sets null on the process itself, so
            // options built here never carry a null field. Both arguments are checked before
            // anything is constructed, and a single null is enough to reject the pair.
            if (cCompilerOptions == null || cppCompilerOptions == null)
            {
                // The exception is thrown before any object is built, so the caller gets either
                // complete options or none, and the message tells it to pass an empty string for
                // an unused option.
                throw new ModelControllerException("Import options must not be null; use an empty string instead.");
            }

            // Reached only with two non-null strings. They go to the constructor as given, neither
            // trimmed nor checked for content, and the C and C++ options stay separate.
            return new ImportOptions(cCompilerOptions, cppCompilerOptions);
        }
    }
}
