// Stands in for the VeosCore library, which is not available here.
using System;



namespace torneTec.Veos.Libraries.VeosCore.Exceptions
{
    public class VeosCoreException : Exception
    {
        public VeosCoreException(string message) : base(message) { }

        public VeosCoreException(string message, Exception innerException) : base(message, innerException) { }
    }
}
