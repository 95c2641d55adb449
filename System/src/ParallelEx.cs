/*
 * Runs a loop body over an integer range on a fixed number of dedicated threads, each given one
 * contiguous slice described by a FromTo object. When a thread finishes its slice and rescheduling
 * is on, it locks a shared mutex, finds the live thread with the most work left and takes over the
 * upper half of that thread's remaining range. The body must advance Current and recheck To on
 * every step, because To can be lowered while it runs.
 */
using System;
using System.Threading;

/// <summary>
/// Модинётьссыл­ку http://stackoverflow.com/questions/3827207/how-can-we-write-for-in-a-similar-way-in-tpl по http://stackoverflow.com/questions/19563961/thread-suspend-method обсуждению.
/// </summary>
public class ParallelEx
{
    /// <summary>
    /// From and To bound a half-open slice, Current is the body's progress through it, and
    /// RescheduleCount counts the extra slices this thread has taken.
    /// </summary>
    public class FromTo { public int From, To, ThreadId, Current; public int RescheduleCount; public bool Rescheduled { get { return RescheduleCount > 0; } } }
    public static void For(int fromInclusive, int toExclusive, Action<FromTo> loop, int parallelism, int rescheduleThreshold)
    {
        Thread[] threads = new Thread[parallelism];
        FromTo[] partitions = new FromTo[parallelism];

        int d = toExclusive - fromInclusive;
        int d0 = d / parallelism;
        var resheduleMutex = new Mutex();

        int start = fromInclusive;

        for (int i = 0; i < parallelism; i++)
        {
            threads[i] = new Thread(delegate (object o)
            {
                var p = o as FromTo;
                do
                {
                    Console.WriteLine("ParallelEx.For: " + p.ThreadId + ":<" + p.From + ", " + p.To + ")");
                    loop(p);
                    // A threshold of zero or less turns stealing off, so each thread runs only its
                    // first slice.
                    if (rescheduleThreshold <= 0) return;

                    resheduleMutex.WaitOne();
                    int maxRemain = 0;
                    int thread2Reschedule = 0;
                    bool rescheduled = false;
                    int threadsAliveCount = 0;
                    // check if we need other thread to help us
                    for (int j = 0; j < parallelism; j++)
                    {
                        // Remaining work is To minus Current, and only threads still alive are
                        // candidates.
                        if (partitions[j].To - partitions[j].Current > maxRemain && threads[j].IsAlive)
                        {
                            maxRemain = partitions[j].To - partitions[j].Current;
                            thread2Reschedule = j;
                        }
                        if (threads[j].IsAlive)
                            threadsAliveCount++;
                    }
                    try
                    {
                        if (maxRemain > rescheduleThreshold)
                        {
                            // The target is suspended so its To and Current hold still while they
                            // are read and changed; the remainder is measured again because it may
                            // have shrunk since the scan.
                            threads[thread2Reschedule].Suspend();
                            int remain1 = partitions[thread2Reschedule].To - partitions[thread2Reschedule].Current;
                            if (remain1 > rescheduleThreshold)
                            {
                                int oldTo = partitions[thread2Reschedule].To;
                                // With the target at Current 2 and To 10, this thread takes [6,10)
                                // and the target's To drops to 6; partitions[p.ThreadId] is the
                                // same object as p, so the next loop call sees the new bounds.
                                partitions[p.ThreadId].From = partitions[thread2Reschedule].Current + remain1 / 2;
                                partitions[p.ThreadId].To = partitions[thread2Reschedule].To;
                                partitions[p.ThreadId].Current = 0;
                                partitions[thread2Reschedule].To = partitions[thread2Reschedule].Current + remain1 / 2;
                                rescheduled = true;
                                p.RescheduleCount++;
                                threads[thread2Reschedule].Resume();
                                Console.WriteLine("ParallelEx.For: Reschedule " + thread2Reschedule + ":<" + partitions[thread2Reschedule].From + ", " + partitions[thread2Reschedule].Current + ", " + oldTo + ") -> " + thread2Reschedule + ":<" + partitions[thread2Reschedule].From + ", " + partitions[thread2Reschedule].To + ") " + p.ThreadId + ":<" + p.From + ", " + p.To + ")");
                                Console.WriteLine("threadsAliveCount: " + threadsAliveCount);
                            }
                            else
                                threads[thread2Reschedule].Resume();
                        }
                    }
                    finally
                    {
                        resheduleMutex.ReleaseMutex();
                    }
                    // Without a successful split the thread leaves the loop and ends.
                    if (!rescheduled) break;
                } while (true);
                Console.WriteLine("ParallelEx.For: thread " + p.ThreadId + " finished");
            }
                );
            // The first d % parallelism slices get one extra item, so 0..10 on three threads gives
            // [0,4), [4,7) and [7,10).
            partitions[i] = new FromTo { From = start, To = start + (i < (d % parallelism) ? 1 : 0) + d0, ThreadId = i };
            start = partitions[i].To;
        }

        // Every slice is assigned before any thread starts, since a finishing thread scans all
        // entries of partitions and threads.
        for (int i = 0; i < parallelism; i++)
            threads[i].Start(partitions[i]);
        for (int i = 0; i < parallelism; i++)
            threads[i].Join();
    }

    public static void Test()
    {
        // Higher-numbered threads sleep longer per step, so thread 0 finishes first and may take
        // part of thread 1's slice.
        ParallelEx.For(0, 10, delegate (ParallelEx.FromTo ft)
        {
            ft.Current = ft.From;
            while (ft.Current < ft.To)
            {
                Console.WriteLine("Thread" + ft.ThreadId + " from=" + ft.From + " to=" + ft.To + " current=" + ft.Current);

                Thread.Sleep((1 + ft.ThreadId) * 100);
                ft.Current++;
            }
        }, 2, 2);
    }
}
