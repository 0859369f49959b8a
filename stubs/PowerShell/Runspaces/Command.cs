// Stands in for PowerShell's System.Management.Automation.Runspaces (no PowerShell runtime for net48 is served):
// a command with its parameters, as a pipeline runs it.
using System.Collections.ObjectModel;

namespace System.Management.Automation.Runspaces
{
    public sealed class Command
    {
        public Command(string command)
        {
            CommandText = command;
        }

        public string CommandText { get; }
        public CommandParameterCollection Parameters { get; } = new CommandParameterCollection();
    }

    public sealed class CommandParameter
    {
        public CommandParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public sealed class CommandParameterCollection : Collection<CommandParameter>
    {
        public void Add(string name, object value)
        {
            Add(new CommandParameter(name, value));
        }
    }

    public sealed class CommandCollection : Collection<Command>
    {
    }
}
