using System;
using System.Threading.Tasks;
using System.Diagnostics;

namespace obvaRel.Util
{
    // https://stackoverflow.com/questions/3042737/how-to-rate-limit-invocations-of-a-method-in-a-generic-way?noredirect=1&lq=1   RateGate
    // https://www.codeproject.com/Articles/1063444/A-Csharp-Implementation-of-Token-Bucket-Algorithm





    /// <summary>
    /// Zpomali slozite a potencialne vicekrat za sebou spoustene uzavery. Ihned spusti prvni, a zadne dalsi nespusti, dokud neubehne doba MinimalDelayBetweenExecutions_ms
    /// Po tu dobu se o tom ihned vypise do debug konzole na aktualni datum a cas (napr. spolecne s frameworkovou hlaskou: ... The thread '<No Name>' (0xcfc) has exited with code 0 (0x0).)
    /// Pokud se mezi tim vyvola 2. pozadavek na spusteni, uzaver se nespusti ihned, ale pockame do konce zpozdeni
    /// Pokud se vyvola 3. pozadavek pred koncem zpozdeni, tak se zada uz nebude spoustet znovu. Neni to vyhoda?
    /// 
    /// Predstavme si textbox, kdy po zmene filtru pravidelne obnovujes pohled na data. Pokud user otevre control menu a nanecha stisknutou mys, tak naprosto zbytecne neustale spousti udalosti correchanged, ktere se ignoruji univerzalne v data binding controleru.
    /// </summary>
    public class RateLimiter
   {        
        DateTime _lastUpdateRequest = DateTime.MinValue;
        DateTime _lastExecuted = DateTime.MinValue;
        public int MinimalDelayBetweenExecutions_ms = 1000;
        Task _updateTask;
        public Action Action;
        public string Name;

        
        public RateLimiter(Action a, int minimalDelayBetweenExecutions_ms)
        {
            Action = a;
            MinimalDelayBetweenExecutions_ms = minimalDelayBetweenExecutions_ms;
        }

        /// <summary>
        /// The pending task is cleared before Action runs, so a request made inside Action can
        /// schedule again. _lastExecuted is stamped only after Action returns.
        /// </summary>
        void Execute()
        {
            _updateTask = null;
            Action();
            _lastExecuted = DateTime.Now;
        }

        void Log(string msg, double delta)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " RateLimiter " + Name + " delta " + delta + " " + msg);
        }
        public void RequestExecution()
        {
            var dateTimeNow = DateTime.Now;
            // Measured from the previous request, not the previous run. The first request always
            // runs at once because the start value is MinValue.
            var deltams = (dateTimeNow - _lastUpdateRequest).TotalMilliseconds;
            _lastUpdateRequest = dateTimeNow;
            Log("", deltams);

            if (deltams > MinimalDelayBetweenExecutions_ms)
            {
                //jedine kdyz se nic dlouho nezacalo vykonavat, pak zacnu ihned
                Log("EXECUTED", deltams);

                // Runs synchronously on the caller's thread.
                Execute();
                return;
            }

            if (_updateTask == null)
            {          
                Log("DELAYED", deltams);
                // Covers the case where no run has completed yet: the wait then counts from now,
                // giving the full delay.
                if (_lastExecuted == DateTime.MinValue) _lastExecuted = _lastUpdateRequest;
                // E.g. with a 1000 ms delay and the last run 300 ms ago, it waits 700 ms.
                var sleepTime = Math.Max(0, MinimalDelayBetweenExecutions_ms - (int)(dateTimeNow - _lastExecuted).TotalMilliseconds);
                Log("sleep time: " + sleepTime, deltams);
                // Only one delayed run is pending at a time. Requests arriving meanwhile are
                // dropped, not queued.
                _updateTask = Task.Delay(sleepTime).ContinueWith((t) => Execute());
                return;
            }
            Log("IGNORED", deltams);
        }
    }
}
