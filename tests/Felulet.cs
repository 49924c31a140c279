/*
 * Runs every window test on one background STA thread fed by a queue, pumps messages while waiting
 * for conditions, and reaches private fields and methods of forms by reflection. The static
 * constructor starts the thread once; Futtat hands it each test and blocks until the test is done.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Szakdolgozat.Tests
{
    // Minden ablakos teszt egyetlen STA szálon fut (Mono WinForms), a BackgroundWorker
    // üzenetei ennek a szálnak a WindowsFormsSynchronizationContext-jén érkeznek.
    static class Felulet
    {
        private static readonly BlockingCollection<Action> sor = new BlockingCollection<Action>();

        static Felulet()
        {
            Thread szal = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // The thread runs queued actions one at a time, in order. It is a background
                // thread, so it never keeps the process alive.
                foreach (Action a in sor.GetConsumingEnumerable()) a();
            });
            szal.IsBackground = true;
            szal.SetApartmentState(ApartmentState.STA);
            szal.Start();
        }

        public static void Futtat(Action teszt)
        {
            ExceptionDispatchInfo hiba = null;
            using (ManualResetEventSlim kesz = new ManualResetEventSlim())
            {
                sor.Add(() =>
                {
                    try { teszt(); }
                    catch (Exception e) { hiba = ExceptionDispatchInfo.Capture(e); }
                    finally
                    {
                        // Open forms are copied to a list first because disposing a form changes
                        // Application.OpenForms during enumeration. Each test therefore starts
                        // with no leftover windows.
                        foreach (Form f in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) f.Dispose();
                        kesz.Set();
                    }
                });
                kesz.Wait();
            }
            // The exception is rethrown on the calling thread with its original stack trace, so
            // xUnit reports the real failure.
            if (hiba != null) hiba.Throw();
        }

        // Az üzenetek feldolgozása, amíg a feltétel nem teljesül.
        public static void Var(Func<bool> feltetel, int ms = 60000)
        {
            DateTime hatar = DateTime.Now.AddMilliseconds(ms);
            while (!feltetel())
            {
                if (DateTime.Now > hatar) throw new TimeoutException("A feltétel nem teljesült időben.");
                // Messages are pumped between polls so timers, BackgroundWorker callbacks and
                // modal dialogs on this thread can make progress. The default limit is 60 seconds.
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        // Egy ablak mezője (vezérlő vagy más), a designer privát mezőihez.
        public static T Mezo<T>(object ablak, string nev)
        {
            FieldInfo f = ablak.GetType().GetField(nev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(ablak);
        }

        // Egy ablak privát metódusának hívása (eseménykezelők).
        public static object Hiv(object ablak, string nev, params object[] args)
        {
            MethodInfo m = ablak.GetType().GetMethod(nev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(ablak, args);
        }
    }
}
