// Stands in for the DataModel library, which is not available here.
using System;
using System.Collections.Generic;



namespace torneTec.Veos.Libraries.DataModel
{
    public abstract class SimulationEntity(Guid id) : ISimulationEntity
    {
        public Guid Id { get; } = id;
        public string Name { get; set; }
        public string ForeignReference { get; set; }
        public ISimulationEntity Parent { get; set; }
    }

    public class ExecutableApplication(Guid id) : SimulationEntity(id), IExecutableApplication
    {
        public string FileSystemIdentifier { get; set; }
        public IMetaDataInfo MetaData { get; set; }
        public ISourceContainer SourceContainer { get; set; }
        public IList<IApplicationProcess> ApplicationProcesses { get; } = new List<IApplicationProcess>();
        public IList<IBusCluster> BusClusters { get; } = new List<IBusCluster>();
        public IList<ICommunicationPackage> CommunicationPackages { get; } = new List<ICommunicationPackage>();
        public IList<ITargetMachine> TargetMachines { get; } = new List<ITargetMachine>();
    }

    public abstract class BusConnectedObject(Guid id) : SimulationEntity(id), IBusConnectedObject
    {
        public string FileSystemIdentifier { get; set; }
        public IList<IBusConnector> BusConnectors { get; } = new List<IBusConnector>();
        public ISourceContainer SourceContainer { get; set; }
        public IProcessMetaData MetaData { get; set; }
        public IRuntimeConfiguration RuntimeConfiguration { get; set; }
    }

    public class ApplicationProcess(Guid id) : BusConnectedObject(id), IApplicationProcess
    {
        public IList<IPortGroup> PortGroups { get; } = new List<IPortGroup>();
        public IList<IPort> Ports { get; } = new List<IPort>();
        public string SimulationDenialReason { get; set; }
        public IApplicationProcessFileReferences FileReferences { get; set; }
        public ApplicationProcessKind Kind { get; set; }
        public ITargetSimulationModule TargetSimulationModule { get; set; }
        public ITargetSoftware TargetSoftware { get; set; }
        public IExperimentationConfiguration ExperimentationConfiguration { get; set; }
        public uint ModelConfigurationId { get; set; }
        public IImportOptions ImportOptions { get; set; }
        public bool IsReadOnly { get; set; }
        public IFileReference DescriptionFile { get; set; }
        public string Version { get; set; }
    }

    public class PortGroup(Guid id) : SimulationEntity(id), IPortGroup
    {
        public IList<IPortGroup> PortGroups { get; } = new List<IPortGroup>();
        public IList<IPort> Ports { get; } = new List<IPort>();
    }

    public abstract class SignalContainer(Guid id) : SimulationEntity(id), ISignalContainer
    {
        public IList<IInSignal> InSignals { get; } = new List<IInSignal>();
        public IList<IOutSignal> OutSignals { get; } = new List<IOutSignal>();
        public IList<ISignalGroup> SignalGroups { get; } = new List<ISignalGroup>();
    }

    public class Port(Guid id) : SignalContainer(id), IPort { }

    public class SignalGroup(Guid id) : SignalContainer(id), ISignalGroup { }

    public abstract class Signal(Guid id) : SimulationEntity(id), ISignal
    {
        public ApplicationPortTransmissionType TransmissionType { get; set; }
        public bool IsVectorial { get; set; }
        public string Origin { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public uint NumberOfElements { get; set; }
        public uint AccessIndex { get; set; }
        public string FunctionModuleId { get; set; }
        public SignalDataType DataType { get; set; }
        public PeriodicState PeriodicState { get; set; }
        public double? SamplingInterval { get; set; }
    }

    public class InSignal(Guid id) : Signal(id), IInSignal
    {
        public double[] InitialValues { get; set; }
    }

    public class OutSignal(Guid id) : Signal(id), IOutSignal { }

    public class BusConnector(Guid id) : SimulationEntity(id), IBusConnector
    {
        public string Origin { get; set; }
        public IBusConnectorMetaData MetaData { get; set; }
        public BusProtocol BusProtocol { get; set; }
        public uint HandleId { get; set; }
        public IBusConnectorSettings Settings { get; set; }
        public IBusChannel BusChannel { get; set; }
    }

    public class BusCluster(Guid id) : SimulationEntity(id), IBusCluster
    {
        public BusProtocol BusProtocol { get; set; }
        public IList<IBusChannel> BusChannels { get; } = new List<IBusChannel>();
    }

    public class BusChannel(Guid id) : SimulationEntity(id), IBusChannel
    {
        public BusProtocol BusProtocol { get; set; }
    }

    public class CommunicationPackage(Guid id) : SimulationEntity(id), ICommunicationPackage
    {
        public CommunicationProtocol Protocol { get; set; }
        public CommunicationPackageType PackageType { get; set; }
        public IList<ISignalConnection> SignalConnections { get; } = new List<ISignalConnection>();
    }

    public class SignalConnection(Guid id) : SimulationEntity(id), ISignalConnection
    {
        public IOutSignal Source { get; set; }
        public IInSignal Destination { get; set; }
    }

    public class TargetMachine(Guid id) : BusConnectedObject(id), ITargetMachine
    {
        public uint MemorySize { get; set; }
        public ushort NumberOfCpuCores { get; set; }
        public IHypervisorConnectionSettings HypervisorConnectionSettings { get; set; }
        public ITargetMachineFileReferences FileReferences { get; set; }
        public double StepSize { get; set; }
        public bool IsReadOnly { get; set; }
        public IFileReference DescriptionFile { get; set; }
    }
}
