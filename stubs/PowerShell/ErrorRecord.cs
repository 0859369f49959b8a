// Stands in for PowerShell's System.Management.Automation (no PowerShell runtime for net48 is served):
// error records, the object wrapper and the snap-in exception.
using System;

namespace System.Management.Automation
{
    /// <summary>
    /// Holds only five of PowerShell's categories, each with the same number it has there.
    /// </summary>
    public enum ErrorCategory
    {
        InvalidArgument = 5,
        ObjectNotFound = 13,
        ResourceExists = 20,
        ReadError = 22,
        WriteError = 23,
    }

    public class ErrorRecord
    {
        public ErrorRecord(Exception exception, string errorId, ErrorCategory errorCategory, object targetObject)
        {
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
            FullyQualifiedErrorId = errorId;
            Category = errorCategory;
            TargetObject = targetObject;
        }

        public Exception Exception { get; }
        public string FullyQualifiedErrorId { get; }
        public ErrorCategory Category { get; }
        public object TargetObject { get; }

        public override string ToString()
        {
            return Exception.Message;
        }
    }

    public class PSObject
    {
        /// <summary>
        /// Private here, while PowerShell's PSObject has a public constructor, so this stub builds
        /// one only through AsPSObject.
        /// </summary>
        PSObject(object obj)
        {
            BaseObject = obj;
        }

        public object BaseObject { get; }

        public static PSObject AsPSObject(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));
            return obj as PSObject ?? new PSObject(obj);
        }

        public override string ToString()
        {
            return BaseObject.ToString();
        }
    }

    public class PSSnapInException : Exception
    {
        public PSSnapInException(string message) : base(message)
        {
        }
    }
}
