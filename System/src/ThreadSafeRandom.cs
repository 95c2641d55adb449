/*
 * Gives each thread its own Random, seeded from one shared Random under a lock.
 */
using System;
using System.Linq;

public class ThreadSafeRandom
{
    [ThreadStatic]
    private static Random _local;

    public ThreadSafeRandom()
    {
        if (_local == null)
            lock (_global)
            {
                _local = new Random(_global.Next());
            }
    }

    public int Next(int from, int to)
    {
        // ThreadStatic fields start null on every other thread, so Next seeds lazily too.
        if (_local == null)
            lock (_global)
            {
                _local = new Random(_global.Next());
            }
        return _local.Next(from, to);
    }

    private static readonly Random _global = new Random();
}
