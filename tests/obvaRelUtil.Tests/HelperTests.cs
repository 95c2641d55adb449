/*
 * Tests the CryptoUtil helpers, namely protect and unprotect, random passwords and deterministic
 * GUIDs, then RateLimiter coalescing and BgTimer ticking.
 */
using System;
using System.Threading;
using obvaRel.Util;
using Xunit;

namespace obvaRelUtil.Tests
{
    public class HelperTests
    {
        [Fact]
        public void DpapiProtectAndUnprotect()
        {
            // Non-ASCII text round-trips unchanged. An empty string is not protected at all:
            // Protect returns null.
            var secret = CryptoUtil.Protect("heslo k účtu");
            Assert.NotNull(secret);
            Assert.Equal("heslo k účtu", CryptoUtil.Unprotect(secret));
            Assert.Null(CryptoUtil.Protect(""));
        }

        [Fact]
        public void RandomPasswordHasDigitsAndLetters()
        {
            // The password is random, so 20 draws guard against one lucky pass. Each draw of
            // length 4 must hold at least one digit and one letter.
            for (int i = 0; i < 20; i++)
            {
                var p = CryptoUtil.GetRandomPassword(4);
                Assert.Equal(4, p.Length);
                Assert.Contains(p, char.IsDigit);
                Assert.Contains(p, char.IsLetter);
            }
            // The same input must always give the same GUID.
            Assert.Equal(CryptoUtil.GuidFromMd5("x"), CryptoUtil.GuidFromMd5("x"));
        }

        [Fact]
        public void RateLimiterRunsFirstAtOnceAndCoalescesTheRest()
        {
            int runs = 0;
            // A window long against the calls, so that they fall into it also on a busy machine.
            var limiter = new RateLimiter(() => Interlocked.Increment(ref runs), 5000);

            // The first request runs before returning, so runs is 1 at once. The next two requests
            // fall in the 5-second window and run nothing yet; they merge into one deferred run.
            // After waiting up to 60 s for it, a further second must still show exactly 2 runs.
            limiter.RequestExecution();
            Assert.Equal(1, runs);
            limiter.RequestExecution();
            limiter.RequestExecution();
            Assert.Equal(1, runs);
            Assert.True(SpinWait.SpinUntil(() => runs > 1, 60000));
            Thread.Sleep(1000);
            Assert.Equal(2, runs);
        }

        [Fact]
        public void BgTimerTicksAndFiresNow()
        {
            int ticks = 0;
            var fired = new AutoResetEvent(false);
            // The 60-second period is longer than each wait, so both ticks must come from Start
            // and FireNow, not from the period. The AutoResetEvent clears after each WaitOne, so
            // each wait needs a new tick.
            var timer = new BgTimer { Period_ms = 60000, TickEvent = () => { Interlocked.Increment(ref ticks); fired.Set(); } };
            timer.Start("test");
            Assert.True(fired.WaitOne(30000));
            timer.FireNow();
            Assert.True(fired.WaitOne(30000));
            Assert.Equal(2, ticks);
            timer.Kill();
        }
    }
}
