using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace EasyMit
{

    /// <summary>
    /// The exception that is thrown when WIA operation fails.
    /// </summary>
    [Serializable]
    public class WiaOperationException : Exception
    {
        private WiaScannerError _errorCode;

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the WiaOperationException class.
        /// </summary>
        /// <param name="errorCode">An error code of the WIA.</param>
        public WiaOperationException(WiaScannerError errorCode)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Initializes a new instance of the WiaOperationException class with a specified error message and an error code given by the WIA.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        /// <param name="errorCode">An error code of the WIA.</param>
        public WiaOperationException(string message, WiaScannerError errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Initializes a new instance of the WiaOperationException class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        public WiaOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
            // The error code is taken from the COM HRESULT only when the inner exception is a
            // COMException; otherwise it keeps its default value.
            var inner = innerException as COMException;
            if (inner != null)
            {
                ErrorCode = (WiaScannerError)inner.ErrorCode;
            }
        }

        /// <summary>
        /// Initializes a new instance of the WiaOperationException class with a specified error message, a reference to the inner exception that is the cause of this exception and an error code given by the WIA.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        /// <param name="errorCode">An error code of the WIA.</param>
        public WiaOperationException(string message, Exception innerException, WiaScannerError errorCode)
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Initializes a new instance of the WiaOperationException class with serializied data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public WiaOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Restores the code written by GetObjectData under the same key and type; a name or
            // type mismatch would fail deserialization.
            _errorCode = (WiaScannerError)info.GetUInt32("ErrorCode");
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets the last WIA error code numeric value for the current thread.
        /// </summary>
        public WiaScannerError ErrorCode
        {
            get { return _errorCode; }
            protected set { _errorCode = value; }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// When overridden in a derived class, sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Stored as uint so it round-trips with GetUInt32 in the serialization constructor.
            info.AddValue("ErrorCode", (uint)_errorCode);
        }

        #endregion  
    }
}
