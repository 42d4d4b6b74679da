/*
 * Exception that carries an Error code next to its message, set at construction and read back
 * through getError.
 */
using System;

namespace la.avdecc.protocol
{
	internal class ProtocolInterfaceException : ApplicationException
	{
		public enum Error
		{
			NoError,
			TransportError,
			Timeout,
			UnknownRemoteEntity,
			UnknownLocalEntity,
			InvalidEntityType,
			DuplicateLocalEntityID,
			InterfaceNotFound,
			InvalidParameters,
			InterfaceNotSupported,
			MessageNotSupported,
			ExecutorNotInitialized,
			/// <summary>
			/// Set explicitly to 99; the others count from NoError at 0 up to
			/// ExecutorNotInitialized at 11.
			/// </summary>
			InternalError = 99
		}

		private Error _error;

		public ProtocolInterfaceException(Error error, string message, Exception innerException)
			: base(message, innerException)
		{
			_error = error;
		}

		/// <summary>
		/// Same as the full constructor with a null inner exception.
		/// </summary>
		public ProtocolInterfaceException(Error error, string message) : this(error, message, null)
		{
		}

		public Error getError()
		{
			return _error;
		}
	}
}
