using System;
using torneTec.Veos.Libraries.VeosCore.Exceptions;



namespace torneTec.Veos.Components.ModelController.Exceptions
{
    /// <summary>
    /// The ModelControllerException indicates an issue during ModelController operation.
    /// </summary>
    public class ModelControllerException : VeosCoreException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelControllerException"/> class.
        /// </summary>
        /// <param name="message">Message that specifies the reason for the exception.</param>
        public ModelControllerException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelControllerException"/> class.
        /// </summary>
        /// <param name="message">Message that specifies the reason for the exception.</param>
        /// <param name="arguments">Parameters for message formatting.</param>
        public ModelControllerException(string message, params object[] arguments) : base(string.Format(message, arguments)) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelControllerException"/> class.
        /// </summary>
        /// <param name="message">Message that specifies the reason for the exception.</param>
        /// <param name="innerException">Exception that represents the root issue.</param>
        public ModelControllerException(string message, Exception innerException) : base(message, innerException) { }
    }
}
