using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using PMDeviceAdmin;
using Telerik.WinControls.UI;

namespace PageMaster.Tests
{
    // The forms' own fields and event handlers, which the tests reach by name.
    public static class FormMembers
    {
        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        // Calls the form's event handler as a click on it would.
        public static void Call(object form, string method) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    // Tests of the Unified Device Administrator: the user's saved preferences under the key are cleared
    // for each test and put back after it; the main window and its dialogs are driven from the tests.
    public abstract class DeviceAdminTest : IDisposable
    {
        protected const string PreferencesKey = @"Software\Nortalia\PageMaster Unified Device Administrator\Preferences";
        protected const string DevicesOU = "OU=Devices,DC=pagemaster,DC=test";
        private readonly string savedKey;
        private readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();
        private Exception dialogFailure;

        protected DeviceAdminTest(string savedKey = PreferencesKey)
        {
            this.savedKey = savedKey;
            Save(savedKey);
            Registry.CurrentUser.DeleteSubKeyTree(savedKey, false);
        }

        private void Save(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(name))
            {
                if (key != null)
                {
                    saved[name] = key.GetValueNames().ToDictionary(value => value, value => key.GetValue(value));
                    foreach (string subKey in key.GetSubKeyNames())
                    {
                        Save(name + @"\" + subKey);
                    }
                }
            }
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(savedKey, false);
            foreach (KeyValuePair<string, Dictionary<string, object>> entry in saved)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(entry.Key))
                {
                    foreach (KeyValuePair<string, object> value in entry.Value)
                    {
                        key.SetValue(value.Key, value.Value);
                    }
                }
            }
        }

        protected static void SetPreference(string key, string name, string value)
        {
            using (RegistryKey opened = Registry.CurrentUser.CreateSubKey(PreferencesKey + @"\" + key))
            {
                opened.SetValue(name, value);
            }
        }

        // Runs the action on the next shown dialog of type T (a modal form the code opens); as Form, on
        // the next message box (a form that is not the program's).
        protected void Answer<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is FrmMainWindow)
                    && (typeof(T) != typeof(Form) || f.GetType().Assembly != typeof(FrmMainWindow).Assembly));
                if (form != null)
                {
                    timer.Dispose();
                    try { action(form); }
                    catch (Exception ex) { dialogFailure = ex; form.Close(); }
                }
            };
            timer.Start();
        }

        // Shows the form modally and runs the steps once it is on screen.
        protected DialogResult ShowAndDo(Form form, Action steps)
        {
            form.Shown += delegate
            {
                try { steps(); }
                catch (Exception ex) { dialogFailure = ex; form.Close(); }
            };
            DialogResult result = form.ShowDialog();
            if (dialogFailure != null)
            {
                throw dialogFailure;
            }
            return result;
        }

        // Shows the main window and runs the steps in it once it is on screen.
        protected void RunWindow(Action<FrmMainWindow> steps)
        {
            FrmMainWindow window = new FrmMainWindow();
            Exception failure = null;
            window.Shown += delegate
            {
                try { steps(window); }
                catch (Exception ex) { failure = ex; }
                window.Close();
            };
            Application.Run(window);
            if (dialogFailure != null || failure != null)
            {
                throw dialogFailure ?? failure;
            }
        }

        protected static string[] Rows(FrmMainWindow window) =>
            FormMembers.Field<RadGridView>(window, "radGridView1").Rows.Select(r => Convert.ToString(r.Cells["NameColumn"].Value)).ToArray();

        protected static void SelectRow(FrmMainWindow window, string name)
        {
            RadGridView grid = FormMembers.Field<RadGridView>(window, "radGridView1");
            grid.CurrentRow = grid.Rows.First(r => Convert.ToString(r.Cells["NameColumn"].Value) == name);
        }
    }
}
