using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace velveVia.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program runs. A modal window that a test
    /// did not answer is closed after a moment and its title kept in <see cref="Closed"/>.
    /// </summary>
    public static class Ui
    {
        static Form pump;
        public static readonly List<string> Closed = new List<string>();
        /// <summary>Answers a modal window as a person would; returns false to leave it to be closed.</summary>
        public static Func<Form, bool> OnDialog = f => false;

        static void Ensure()
        {
            if (pump != null) return;
            var ready = new ManualResetEventSlim();
            var t = new Thread(() =>
            {
                pump = new Form { ShowInTaskbar = false };
                var h = pump.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 500 };
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (OnDialog(f)) continue;
                        Closed.Add(f.Text);
                        f.Close();
                    }
                };
                timer.Start();
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.Wait();
        }

        public static T Run<T>(Func<T> f)
        {
            lock (Closed) Ensure();
            T r = default(T);
            Exception ex = null;
            var done = pump.BeginInvoke((Action)(() => { try { r = f(); } catch (Exception e) { ex = e; } }));
            if (!done.AsyncWaitHandle.WaitOne(180000)) throw new TimeoutException("the UI thread did not come back");
            if (ex != null) ExceptionDispatchInfo.Capture(ex).Throw();
            return r;
        }

        public static void Run(Action a) => Run(() => { a(); return 0; });

        /// <summary>On the UI thread: lets queued work (async handlers) run until the condition holds.</summary>
        public static bool PumpUntil(Func<bool> done, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(m.IsStatic ? null : o, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
    }
}
