// Stands in for PowerShell's System.Management.Automation.Runspaces (no PowerShell runtime for net48 is served):
// a runspace holding the snap-ins of its configuration, and the pipeline that runs their commands.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Exchange.Management.PowerShell;

namespace System.Management.Automation.Runspaces
{
    // A snap-in command: gets the bound parameters (names as the command declares them), writes
    // output objects and error records.
    internal delegate void CommandBody(IDictionary<string, object> parameters, Collection<PSObject> output, Collection<object> errors);

    /// <summary>
    /// Runs the commands of the snap-ins added to a runspace's configuration from a fixed table of
    /// command bodies, binding each command's named parameters and collecting output objects and
    /// error records.
    /// </summary>
    internal sealed class SnapInCommand
    {
        internal readonly CommandBody Body;
        internal readonly string[] Parameters;

        internal SnapInCommand(CommandBody body, params string[] parameters)
        {
            Body = body;
            Parameters = parameters;
        }
    }

    public sealed class RunspaceConfiguration
    {
        // The snap-ins installed on this machine: name -> their commands.
        internal static readonly Dictionary<string, Dictionary<string, SnapInCommand>> Installed =
            new Dictionary<string, Dictionary<string, SnapInCommand>>(StringComparer.OrdinalIgnoreCase)
            {
                { "Microsoft.Exchange.Management.PowerShell.E2010", ExchangeSnapIn.Commands },
                { "Microsoft.Exchange.Management.PowerShell.Admin", ExchangeSnapIn.Commands },
            };

        internal readonly List<string> SnapIns = new List<string>();

        RunspaceConfiguration()
        {
        }

        public static RunspaceConfiguration Create()
        {
            return new RunspaceConfiguration();
        }

        public void AddPSSnapIn(string name, out PSSnapInException warning)
        {
            if (!Installed.ContainsKey(name))
                throw new ArgumentException(string.Format("The Windows PowerShell snap-in '{0}' is not installed on this machine.", name));
            warning = null;
            if (!SnapIns.Contains(name))
                SnapIns.Add(name);
        }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace(RunspaceConfiguration runspaceConfiguration)
        {
            return new Runspace(runspaceConfiguration ?? throw new ArgumentNullException(nameof(runspaceConfiguration)));
        }
    }

    public sealed class Runspace
    {
        internal readonly RunspaceConfiguration Configuration;
        internal bool IsOpen;

        internal Runspace(RunspaceConfiguration configuration)
        {
            Configuration = configuration;
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The runspace is already open.");
            IsOpen = true;
        }

        public Pipeline CreatePipeline()
        {
            return new Pipeline(this);
        }
    }

    public sealed class Pipeline
    {
        readonly Runspace runspace;
        readonly Collection<object> errors = new Collection<object>();

        internal Pipeline(Runspace runspace)
        {
            this.runspace = runspace;
            Error = new PipelineReader<object>(errors);
        }

        public CommandCollection Commands { get; } = new CommandCollection();
        public PipelineReader<object> Error { get; }

        public Collection<PSObject> Invoke()
        {
            if (!runspace.IsOpen)
                throw new InvalidOperationException("The runspace is not open.");
            Collection<PSObject> output = new Collection<PSObject>();
            // Each command runs on its own and adds to the same output, whereas a PowerShell
            // pipeline passes each command's output into the next command.
            foreach (Command command in Commands)
            {
                SnapInCommand found = null;
                foreach (string snapIn in runspace.Configuration.SnapIns)
                    if (RunspaceConfiguration.Installed[snapIn].TryGetValue(command.CommandText, out found))
                        break;
                if (found == null)
                {
                    // An unknown command becomes an error record and the next command still runs;
                    // PowerShell's Invoke throws CommandNotFoundException instead.
                    AddError(string.Format("The term '{0}' is not recognized as the name of a cmdlet.", command.CommandText),
                             "CommandNotFoundException", ErrorCategory.ObjectNotFound, command.CommandText);
                    continue;
                }
                Dictionary<string, object> bound = Bind(command, found.Parameters);
                try
                {
                    if (bound != null)
                        found.Body(bound, output, errors);
                }
                catch (Exception ex)
                {
                    // A thrown exception is recorded as an error record here instead of ending
                    // Invoke, as a terminating error would in PowerShell.
                    AddError(ex.Message, ex.GetType().Name + "," + command.CommandText, ErrorCategory.WriteError, command.CommandText);
                }
            }
            return output;
        }

        // Binds the parameters by name (case-insensitive) to the names the command declares.
        Dictionary<string, object> Bind(Command command, string[] declared)
        {
            Dictionary<string, object> bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (CommandParameter parameter in command.Parameters)
            {
                string name = Array.Find(declared, d => string.Equals(d, parameter.Name, StringComparison.OrdinalIgnoreCase));
                if (name == null || bound.ContainsKey(name))
                {
                    AddError(string.Format(name == null ? "A parameter cannot be found that matches parameter name '{0}'." : "Cannot bind parameter because parameter '{0}' is specified more than once.", parameter.Name),
                             "ParameterBindingException," + command.CommandText, ErrorCategory.InvalidArgument, parameter.Name);
                    return null;
                }
                bound[name] = parameter.Value;
            }
            return bound;
        }

        void AddError(string message, string errorId, ErrorCategory category, object target)
        {
            errors.Add(new ErrorRecord(new Exception(message), errorId, category, target));
        }
    }

    public sealed class PipelineReader<T>
    {
        readonly Collection<T> items;

        internal PipelineReader(Collection<T> items)
        {
            this.items = items;
        }

        // Returns what is left to read and empties the reader.
        public Collection<T> ReadToEnd()
        {
            Collection<T> result = new Collection<T>(new List<T>(items));
            items.Clear();
            return result;
        }
    }
}
