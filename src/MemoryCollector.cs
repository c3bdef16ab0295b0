/*
 * Forces an immediate full garbage collection across all generations on request.
 */
using System;

public sealed class MemoryCollector
{
    // Methods
    public static void CollectGarbage()
    {
        GC.Collect();
    }
}
