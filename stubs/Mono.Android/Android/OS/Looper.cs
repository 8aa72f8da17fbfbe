// Stand-in for Mono.Android's Android.OS.Looper, Handler, IBinder and Binder. A looper is a message queue that the thread
// which prepared it runs with Loop(); the main looper's thread gets a SynchronizationContext that posts to it, so awaits
// on the UI thread come back to it, as in a Xamarin.Android app.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Android.Runtime;
using Java.Lang;

namespace Android.OS
{
    /// <summary>
    /// Unlike Android's Looper, one that has quit keeps its pending messages, still accepts posts
    /// and can run again.
    /// </summary>
    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic]
        static Looper current;
        static Looper main;

        readonly object gate = new object();
        readonly List<(long due, long order, Action action)> queue = new List<(long, long, Action)>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long order;
        bool quitting;

        Looper()
        {
            Thread = System.Threading.Thread.CurrentThread;
            SynchronizationContext = new LooperSynchronizationContext(this);
        }

        public static Looper MainLooper => main;

        public System.Threading.Thread Thread { get; }

        public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        /// <summary>True while Loop() runs this looper's queue.</summary>
        public bool IsLooping { get; private set; }

        /// <summary>How many messages Loop() has run: a host sees from it whether the app is still at work.</summary>
        public long Handled { get; private set; }

        internal SynchronizationContext SynchronizationContext { get; }

        public static Looper MyLooper() => current;

        public static void Prepare()
        {
            if (current != null)
                throw new RuntimeException("Only one Looper may be created per thread");
            current = new Looper();
            System.Threading.SynchronizationContext.SetSynchronizationContext(current.SynchronizationContext);
        }

        public static void PrepareMainLooper()
        {
            if (main != null)
                throw new IllegalStateException("The main Looper has already been prepared.");
            Prepare();
            main = current;
        }

        /// <summary>Runs the current thread's queue until Quit() is called; an exception from a message ends the loop
        /// and propagates, as an uncaught exception ends an Android app.</summary>
        public static void Loop()
        {
            var me = current ?? throw new RuntimeException("No Looper; Looper.prepare() wasn't called on this thread.");
            me.IsLooping = true;
            try
            {
                Action next;
                while ((next = me.Next()) != null)
                {
                    next();
                    me.Handled++;
                }
            }
            finally
            {
                me.IsLooping = false;
            }
        }

        public void Quit()
        {
            lock (gate)
            {
                quitting = true;
                Monitor.PulseAll(gate);
            }
        }

        internal void Post(Action action, long delayMillis)
        {
            lock (gate)
            {
                queue.Add((clock.ElapsedMilliseconds + System.Math.Max(0, delayMillis), order++, action));
                Monitor.PulseAll(gate);
            }
        }

        Action Next()
        {
            lock (gate)
            {
                while (!quitting)
                {
                    var first = -1;
                    for (var i = 0; i < queue.Count; i++)
                        if (first < 0 || queue[i].due < queue[first].due || (queue[i].due == queue[first].due && queue[i].order < queue[first].order))
                            first = i;
                    if (first >= 0 && queue[first].due <= clock.ElapsedMilliseconds)
                    {
                        var action = queue[first].action;
                        queue.RemoveAt(first);
                        return action;
                    }
                    var wait = first < 0 ? Timeout.Infinite : (int)System.Math.Max(1, queue[first].due - clock.ElapsedMilliseconds);
                    Monitor.Wait(gate, wait);
                }
                // Resetting the flag lets a later Loop() run the messages still queued, whereas an
                // Android looper that has quit discards them and never loops again.
                quitting = false;
                return null;
            }
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper looper;

            public LooperSynchronizationContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state), 0);

            public override void Send(SendOrPostCallback d, object state)
            {
                if (looper.IsCurrentThread)
                {
                    d(state);
                    return;
                }
                using var done = new ManualResetEventSlim();
                looper.Post(() => { try { d(state); } finally { done.Set(); } }, 0);
                done.Wait();
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler() : this(Looper.MyLooper() ?? throw new RuntimeException("Can't create handler inside thread that has not called Looper.prepare()")) { }

        /// <summary>
        /// A null looper throws ArgumentNullException here, where Android's constructor throws
        /// NullPointerException.
        /// </summary>
        public Handler(Looper looper) { Looper = looper ?? throw new ArgumentNullException(nameof(looper)); }

        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Looper Looper { get; }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Post(action, delayMillis);
            // Always true here, while Android's Handler returns false once its looper has quit and
            // drops the message.
            return true;
        }

        public bool Post(IRunnable r) => PostDelayed(r.Run, 0);

        public bool PostDelayed(IRunnable r, long delayMillis) => PostDelayed(r.Run, delayMillis);
    }

    [Register("android/os/IBinder", "", "")]
    public interface IBinder : IJavaObject { }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder { }
}
