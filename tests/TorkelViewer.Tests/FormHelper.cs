/*
 * Builds and shows the main form as the program does, then reaches its private fields, properties
 * and methods by name through reflection for the UI tests. The assembly attribute turns off
 * parallel runs, so tests that pump messages, share temp files and open forms run one at a time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorkelViewer.Tests
{
    /// <summary>
    /// The main form made and shown as Program does, after the company logo is installed, with
    /// reflection access to its private parts.
    /// </summary>
    sealed class FormHelper : IDisposable
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public FormHelper()
        {
            Program.InstallLogo();
            Form = new TorkelViewer();
            Form.Show();
            Application.DoEvents();
        }

        public TorkelViewer Form { get; private set; }

        public T Get<T>(string name)
        {
            // A field is looked for first, then a property; a name that is neither leaves
            // GetProperty null and throws NullReferenceException.
            var field = typeof(TorkelViewer).GetField(name, Flags);
            return (T)(field != null ? field.GetValue(Form) : typeof(TorkelViewer).GetProperty(name, Flags).GetValue(Form));
        }

        public void Set(string name, object value)
        {
            typeof(TorkelViewer).GetField(name, Flags).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(TorkelViewer).GetMethod(name, Flags).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown so callers see the handler's own exception
                // instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            // DoEvents handles the closing messages before the next test makes a new form.
            Application.DoEvents();
        }
    }
}
