namespace Belmeto.Diagnostics
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;

    using log4net;

    /// <summary>
    /// An in-process timer total: the sum of the added ticks and the number of additions.
    /// </summary>
    public class PerformanceCounter
    {
        private long _ticks;

        private int _count;

        public PerformanceCounter(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public long Ticks => Interlocked.Read(ref _ticks);

        public int Count => _count;

        public void Add(long ticks)
        {
            Interlocked.Add(ref _ticks, ticks);
            Interlocked.Increment(ref _count);
        }
    }

    /// <summary>
    /// Writes the counters to a log, one line each, in the order given.
    /// </summary>
    public class PerformanceCountDisplayerLog
    {
        private readonly ILog _log;

        public PerformanceCountDisplayerLog(ILog log)
        {
            _log = log;
        }

        public void Show(Dictionary<string, PerformanceCounter> items)
        {
            var sb = new StringBuilder();
            foreach (var item in items)
            {
                sb.AppendLine($"{item.Key}: {item.Value.Count}x, {TimeSpan.FromTicks(item.Value.Ticks).TotalMilliseconds} ms");
            }

            _log.Info(sb.ToString());
        }
    }
}
