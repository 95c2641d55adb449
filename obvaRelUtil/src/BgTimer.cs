/*
 * Runs TickEvent on a background thread once per Period_ms, counting each period from the start of
 * a tick, and lets callers fire a tick early or stop the loop. A mutex serialises ticks with each
 * other and with Stop, so Stop waits for a running tick to finish before it aborts the thread.
 */
using System;
using System.Threading;

namespace obvaRel.Util
{
    public class BgTimer
    {
        private readonly Mutex mutex = new Mutex(false);
        private readonly AutoResetEvent waitHandle = new AutoResetEvent(false);

        public delegate void TickDelegate();

        public int Period_ms = 60000;
        private bool _running;

        private Thread checkingThread;
        public TickDelegate TickEvent;

        /// <summary>
        /// While the loop thread is alive, setting the event cuts its current wait short so the
        /// tick runs on that thread; otherwise the tick runs synchronously on the caller's thread.
        /// </summary>
        public void FireNow()
        {
            if (this.checkingThread != null && this.checkingThread.IsAlive)
                this.waitHandle.Set();
            else
                Tick();
        }

        private void Tick()
        {
            this.mutex.WaitOne();
            try
            {
                if ((null != TickEvent))
                    TickEvent();
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
        }

        public void Start(string threadName=null)
        {
            _running = true;
            checkingThread = new Thread(
                o =>
                    {
                        while (_running)
                        {
                            var t1 = DateTime.Now;
                            Tick();
                            var t2 = DateTime.Now;
                            // Holds the tick's duration, which is taken off the period: with
                            // Period_ms 60000 and a 1500 ms tick the loop waits 58500 ms, and a
                            // tick lasting the whole period or longer is followed at once by the
                            // next.
                            var msecToWait = (int)(t2 - t1).TotalMilliseconds;
                            if (msecToWait < Period_ms)
                                this.waitHandle.WaitOne(Period_ms - msecToWait);                            
                        }
                    })
                       {
                           Name = threadName??"BgTimer",
                           IsBackground=true
                       };
            checkingThread.Start();
            return;
        }

        /// <summary>
        /// With abort false only the flag is cleared, so the loop exits once its current wait ends
        /// or FireNow wakes it.
        /// </summary>
        public void Stop(bool abort = true)
        {
            _running = false;
            this.mutex.WaitOne();
            try
            {
                if (null != checkingThread && abort)
                    checkingThread.Abort();
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
            return;
        }

        public void Kill()
        {
            if (null != checkingThread)
                checkingThread.Abort();
            return;
        }
    }
}
