// Stand-in for DevExpress.Persistent.Base.Tracing (XAF's tracer).
// Here: keeps the last errors logged in memory; the mobile metadata service's Log returns them.
using System;
using System.Collections.Generic;

namespace DevExpress.Persistent.Base.Tracing
{
    public static class Tracer
    {
        const int LastEntriesCount = 100;
        static readonly Queue<string> lastEntries = new Queue<string>();

        public static void LogError(Exception exception)
        {
            lock (lastEntries)
            {
                lastEntries.Enqueue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Error: " + exception.GetType().Name + ": " + exception.Message);
                while (lastEntries.Count > LastEntriesCount) lastEntries.Dequeue();
            }
        }

        public static string GetLastEntriesAsString()
        {
            lock (lastEntries) return string.Join(Environment.NewLine, lastEntries);
        }
    }
}
