// Stands in for the DataModel library, which is not available here.
using System;
using System.Collections.Generic;



namespace torneTec.Veos.Libraries.DataModel
{
    public interface ISimulationEntity
    {
        Guid Id { get; }
        string Name { get; set; }
        string ForeignReference { get; set; }
        ISimulationEntity Parent { get; set; }
    }

    public interface ISimulationObject : ISimulationEntity { }

    public interface IExecutableApplication : ISimulationObject
    {
        string FileSystemIdentifier { get; set; }
        IMetaDataInfo MetaData { get; set; }
        ISourceContainer SourceContainer { get; set; }
        IList<IApplicationProcess> ApplicationProcesses { get; }
        IList<IBusCluster> BusClusters { get; }
        IList<ICommunicationPackage> CommunicationPackages { get; }
        IList<ITargetMachine> TargetMachines { get; }
    }

    public interface IBusConnectedObject : ISimulationObject
    {
        string FileSystemIdentifier { get; set; }
        IList<IBusConnector> BusConnectors { get; }
        ISourceContainer SourceContainer { get; set; }
        IProcessMetaData MetaData { get; set; }
        IRuntimeConfiguration RuntimeConfiguration { get; set; }
    }

    public interface IPortContainer : ISimulationEntity
    {
        IList<IPortGroup> PortGroups { get; }
        IList<IPort> Ports { get; }
    }

    public interface IPortGroup : IPortContainer { }

    public interface IApplicationProcess : IBusConnectedObject, IPortContainer
    {
        string SimulationDenialReason { get; set; }
        IApplicationProcessFileReferences FileReferences { get; set; }
        ApplicationProcessKind Kind { get; set; }
        ITargetSimulationModule TargetSimulationModule { get; set; }
        ITargetSoftware TargetSoftware { get; set; }
        IExperimentationConfiguration ExperimentationConfiguration { get; set; }
        uint ModelConfigurationId { get; set; }
        IImportOptions ImportOptions { get; set; }
        bool IsReadOnly { get; set; }
        IFileReference DescriptionFile { get; set; }
        string Version { get; set; }
    }

    public interface ISignalContainer : ISimulationEntity
    {
        IList<IInSignal> InSignals { get; }
        IList<IOutSignal> OutSignals { get; }
        IList<ISignalGroup> SignalGroups { get; }
    }

    public interface IPort : ISignalContainer { }

    public interface ISignalGroup : ISignalContainer { }

    public interface ISignal : ISimulationEntity
    {
        ApplicationPortTransmissionType TransmissionType { get; set; }
        bool IsVectorial { get; set; }
        string Origin { get; set; }
        string Description { get; set; }
        string Unit { get; set; }
        uint NumberOfElements { get; set; }
        uint AccessIndex { get; set; }
        string FunctionModuleId { get; set; }
        SignalDataType DataType { get; set; }
        PeriodicState PeriodicState { get; set; }
        double? SamplingInterval { get; set; }
    }

    public interface IInSignal : ISignal
    {
        double[] InitialValues { get; set; }
    }

    public interface IOutSignal : ISignal { }

    public interface IBusConnector : ISimulationEntity
    {
        string Origin { get; set; }
        IBusConnectorMetaData MetaData { get; set; }
        BusProtocol BusProtocol { get; set; }
        uint HandleId { get; set; }
        IBusConnectorSettings Settings { get; set; }
        IBusChannel BusChannel { get; set; }
    }

    public interface IBusCluster : ISimulationObject
    {
        BusProtocol BusProtocol { get; set; }
        IList<IBusChannel> BusChannels { get; }
    }

    public interface IBusChannel : ISimulationEntity
    {
        BusProtocol BusProtocol { get; set; }
    }

    public interface ICommunicationPackage : ISimulationObject
    {
        CommunicationProtocol Protocol { get; set; }
        CommunicationPackageType PackageType { get; set; }
        IList<ISignalConnection> SignalConnections { get; }
    }

    public interface ISignalConnection : ISimulationEntity
    {
        IOutSignal Source { get; set; }
        IInSignal Destination { get; set; }
    }

    public interface ITargetMachine : IBusConnectedObject
    {
        uint MemorySize { get; set; }
        ushort NumberOfCpuCores { get; set; }
        IHypervisorConnectionSettings HypervisorConnectionSettings { get; set; }
        ITargetMachineFileReferences FileReferences { get; set; }
        double StepSize { get; set; }
        bool IsReadOnly { get; set; }
        IFileReference DescriptionFile { get; set; }
    }
}
