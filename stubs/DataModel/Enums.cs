// Stands in for the DataModel library, which is not available here.
namespace torneTec.Veos.Libraries.DataModel
{
    public enum ChecksumAlgorithm { None, Md5, Sha256 }

    public enum OsType { Windows, Linux }

    public enum InstructionSetArchitecture { X86, X64, Arm64 }

    public enum CanBusOperationMode { Can, CanFd }

    public enum LinBusOperationMode { Master, Slave }

    public enum ConnectionType { Bridged, Nat }

    public enum ApplicationProcessKind { Unknown, VirtualEcu, Environment }

    public enum ApplicationPortTransmissionType { Unbuffered, Buffered }

    public enum SignalDataType { Boolean, Int32, UInt32, Float32, Float64 }

    public enum PeriodicState { Periodic, Aperiodic }

    public enum BusProtocol { Can, Lin, Ethernet }

    public enum CommunicationProtocol { Standard, Custom }

    public enum CommunicationPackageType { Automatic, Manual }
}
