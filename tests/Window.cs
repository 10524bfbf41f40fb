using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyLib2018;
using TCP_232_ConfigSoft;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs FrmMain on its own STA thread, pointed at 127.0.0.1 as the start command points it, and
    /// reaches its controls and handlers through Invoke.
    /// </summary>
    public class Window : IDisposable
    {
        public FrmMain Form;
        readonly Thread thread;

        public Window()
        {
            CTCP232._radioIP = "127.0.0.1";
            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Form = new FrmMain();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(shown.WaitOne(30000), "the window did not open");
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Read<T>(Func<T> read)
        {
            return (T)Form.Invoke(read);
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public void Dispose()
        {
            Do(Form.Close);
            thread.Join();
        }
    }
}
