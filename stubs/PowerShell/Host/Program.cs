// Stands in for the PowerShell console host: runs one cmdlet of Nortalia.PageMaster from a command line,
// e.g. PSHost.exe Get-Device -PrimaryServer localhost -ExportTo /tmp/devices.csv -ExportFormat CSV
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;

namespace PSHost
{
    /// <summary>
    /// Finds the cmdlet whose Verb-Noun matches the first word, binds the other words to its
    /// [Parameter] fields, invokes it and prints its output; it exits with 2 without arguments, 1
    /// on any failure or written error, and 0 otherwise.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: PSHost <Verb-Noun> [-Parameter value | value] ...");
                return 2;
            }
            Type type = typeof(Nortalia.PageMaster.Database).Assembly.GetTypes().FirstOrDefault(t =>
            {
                CmdletAttribute attribute = t.GetCustomAttribute<CmdletAttribute>();
                return attribute != null && string.Equals(attribute.VerbName + "-" + attribute.NounName, args[0], StringComparison.OrdinalIgnoreCase);
            });
            if (type == null)
                return Fail(string.Format("The term '{0}' is not recognized as the name of a cmdlet.", args[0]));

            Cmdlet cmdlet = (Cmdlet)Activator.CreateInstance(type);
            string problem = Bind(cmdlet, args.Skip(1).ToArray());
            if (problem != null)
                return Fail(args[0] + " : " + problem);

            bool failed = false;
            cmdlet.ErrorHandler += e => failed = true;
            try
            {
                foreach (object written in cmdlet.Invoke())
                    Print(written);
            }
            catch (Exception ex)
            {
                return Fail(args[0] + " : " + ex.Message);
            }
            return failed ? 1 : 0;
        }

        // Binds "-Name value" (case-insensitive) and then the positional values, in Position order,
        // to the cmdlet's [Parameter] fields; returns the problem or null.
        static string Bind(Cmdlet cmdlet, string[] args)
        {
            Dictionary<FieldInfo, ParameterAttribute> parameters = cmdlet.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.GetCustomAttribute<ParameterAttribute>() != null)
                .ToDictionary(f => f, f => f.GetCustomAttribute<ParameterAttribute>());
            HashSet<FieldInfo> bound = new HashSet<FieldInfo>();
            List<string> positional = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-") || args[i].Length == 1)
                {
                    positional.Add(args[i]);
                    continue;
                }
                string name = args[i].Substring(1);
                // Parameter names must be given in full here, while PowerShell also accepts any
                // unambiguous prefix, such as -Prim for -PrimaryServer.
                FieldInfo field = parameters.Keys.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                    return string.Format("A parameter cannot be found that matches parameter name '{0}'.", name);
                if (!bound.Add(field))
                    return string.Format("Cannot bind parameter because parameter '{0}' is specified more than once.", field.Name);
                if (++i == args.Length)
                    return string.Format("Missing an argument for parameter '{0}'.", field.Name);
                field.SetValue(cmdlet, Convert.ChangeType(args[i], field.FieldType));
            }
            Queue<FieldInfo> open = new Queue<FieldInfo>(parameters.Where(p => p.Value.Position >= 0 && !bound.Contains(p.Key))
                .OrderBy(p => p.Value.Position).Select(p => p.Key));
            foreach (string value in positional)
            {
                if (open.Count == 0)
                    return string.Format("A positional parameter cannot be found that accepts argument '{0}'.", value);
                FieldInfo field = open.Dequeue();
                bound.Add(field);
                field.SetValue(cmdlet, Convert.ChangeType(value, field.FieldType));
            }
            // A missing mandatory parameter ends the run with a message, whereas the PowerShell
            // console prompts for its value.
            string[] missing = parameters.Where(p => p.Value.Mandatory && !bound.Contains(p.Key)).Select(p => p.Key.Name).ToArray();
            if (missing.Length > 0)
                return "Cannot process command because of one or more missing mandatory parameters: " + string.Join(" ", missing) + ".";
            return null;
        }

        // Prints an object as PowerShell's list view does; a written collection is printed item by item.
        static void Print(object written)
        {
            if (written is IEnumerable && !(written is string))
            {
                foreach (object item in (IEnumerable)written)
                    Print(item);
                return;
            }
            object value = written is PSObject ? ((PSObject)written).BaseObject : written;
            FieldInfo[] fields = value?.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
            if (value == null || value is string || value.GetType().IsPrimitive || fields.Length == 0)
            {
                Console.WriteLine(value);
                return;
            }
            int width = fields.Max(f => f.Name.Length);
            Console.WriteLine();
            foreach (FieldInfo field in fields)
                Console.WriteLine("{0} : {1}", field.Name.PadRight(width), field.GetValue(value));
        }

        static int Fail(string message)
        {
            Console.Error.WriteLine(message);
            return 1;
        }
    }
}
