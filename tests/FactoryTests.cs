/*
 * Checks the two factories on a fresh ModelController. The entity factory hands out entities with
 * a new or caller-given Id and no parent or children. The immutable factory builds value objects
 * that report back the arguments they were built from, and it rejects a null compiler option
 * string with ModelControllerException.
 */
using System;
using torneTec.Veos.Libraries.DataModel;
using Xunit;

using torneTec.Veos.Components.ModelController.Exceptions;



namespace torneTec.Veos.Components.ModelController.Tests
{
    public class FactoryTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own controller
        /// and entities never carry over between tests.
        /// </summary>
        private readonly IModelController controller = new ModelController();

        [Fact]
        public void CreatesEntitiesWithNewOrGivenId()
        {
            Guid id = Guid.NewGuid();
            IApplicationProcess process = controller.EntityFactory.CreateApplicationProcess(id);
            IInSignal first = controller.EntityFactory.CreateInSignal();
            IInSignal second = controller.EntityFactory.CreateInSignal();

            Assert.Equal(id, process.Id);
            Assert.Empty(process.Ports);
            // Two calls without an Id must not yield the same Guid, and neither Id may be
            // Guid.Empty.
            Assert.NotEqual(Guid.Empty, first.Id);
            Assert.NotEqual(first.Id, second.Id);
            Assert.Null(first.Parent);
        }

        [Fact]
        public void CreatesImmutableValuesCarryingTheirArguments()
        {
            IFileReference file = controller.ImmutableFactory.CreateFileReference("a.bin", new[] { "b.bin" });
            // The memory segment's third argument, 0x1000, is read back as StartAddress, and
            // Assert.Single shows that exactly one segment was carried into the service.
            IXcpService xcp = controller.ImmutableFactory.CreateXcpService(5555, new[] { controller.ImmutableFactory.CreateMemorySegment("ram", 1, 0x1000, 64) });
            // The last argument, 500000, comes back as DefaultBaudRate; the 2000000 before it is
            // not checked here.
            ICanBusConnectorSettings can = controller.ImmutableFactory.CreateCanBusConnectorSettings(CanBusOperationMode.CanFd, 2000000, 500000);

            Assert.Equal("a.bin", file.FilePath);
            Assert.Equal(ChecksumAlgorithm.None, file.ChecksumAlgorithm);
            Assert.Equal((ushort)5555, xcp.TcpPort);
            Assert.Equal(0x1000u, Assert.Single(xcp.MemorySegments).StartAddress);
            Assert.Equal(500000ul, can.DefaultBaudRate);
            Assert.Equal(CanBusOperationMode.CanFd, can.OperationMode);
        }

        [Fact]
        public void ImportOptionsRefuseNull()
        {
            Assert.Equal("-O2", controller.ImmutableFactory.CreateImportOptions("-O2", string.Empty).CCompilerOptions);
            Assert.Throws<ModelControllerException>(() => controller.ImmutableFactory.CreateImportOptions(null, string.Empty));
        }
    }
}
