// Stands in for PowerShell's System.Management.Automation (no PowerShell runtime for net48 is served):
// the Cmdlet base class and the attributes that declare a cmdlet and its parameters.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management.Automation
{
    public abstract class Cmdlet
    {
        readonly List<object> output = new List<object>();

        // Host hooks: where verbose, warning and error records go. By default they are printed.
        public Action<string> VerboseHandler = s => Console.WriteLine("VERBOSE: " + s);
        public Action<string> WarningHandler = s => Console.WriteLine("WARNING: " + s);
        public Action<ErrorRecord> ErrorHandler = e => Console.Error.WriteLine("{0}\n    + FullyQualifiedErrorId : {1}", e, e.FullyQualifiedErrorId);

        protected virtual void ProcessRecord()
        {
        }

        // Runs the cmdlet as PowerShell's Cmdlet.Invoke() does and returns the objects it wrote.
        public IEnumerable Invoke()
        {
            output.Clear();
            ProcessRecord();
            return output.ToArray();
        }

        public void WriteObject(object sendToPipeline)
        {
            output.Add(sendToPipeline);
        }

        public void WriteVerbose(string text)
        {
            VerboseHandler?.Invoke(text);
        }

        public void WriteWarning(string text)
        {
            WarningHandler?.Invoke(text);
        }

        public void WriteError(ErrorRecord errorRecord)
        {
            ErrorHandler?.Invoke(errorRecord);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CmdletAttribute : Attribute
    {
        public CmdletAttribute(string verbName, string nounName)
        {
            VerbName = verbName;
            NounName = nounName;
        }

        public string VerbName { get; }
        public string NounName { get; }
    }

    public static class VerbsCommon
    {
        public const string Get = "Get";
        public const string New = "New";
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class ParameterAttribute : Attribute
    {
        public int Position { get; set; } = int.MinValue;
        public bool Mandatory { get; set; }
        public string HelpMessage { get; set; }
    }
}
