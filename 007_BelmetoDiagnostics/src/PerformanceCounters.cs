/*
 * Accumulates named timing samples into one process-wide set of counters and reports them on
 * demand. The static Add overloads funnel every sample into a concurrent dictionary on the single
 * instance, creating a counter for a name on first use. The Show methods take a snapshot, order or
 * filter it, and raise Display with the result. The static constructor attaches a log-based
 * displayer to Display, so reports go to the log unless ClearDisplayEventSubscribers removes it.
 */
namespace Belmeto.Diagnostics
{
    #region Using Directives

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using log4net;

    #endregion

    public class PerformanceCounters
    {
        #region Public

        #region Fields

        public static PerformanceCounters Instance;

        #endregion

        #region Events

        public static event Action<Dictionary<string, PerformanceCounter>> Display;

        #endregion

        #region Methods

        public static void Add(string name, long ticks)
        {
            // GetOrAdd returns the counter actually stored for the name, even if the factory ran
            // more than once under contention, so each sample lands on the one kept counter.
            Instance._items.GetOrAdd(name, n => new PerformanceCounter(n)).Add(ticks);
        }

        public static void Add(string name, TimeSpan elapsed)
        {
            Add(name, elapsed.Ticks);
        }

        public static void Add(string name, Stopwatch stopwatch)
        {
            Add(name, stopwatch.ElapsedTicks);
        }

        public static void ClearDisplayEventSubscribers()
        {
            // This also drops the log displayer attached in the static constructor, so Show
            // outputs nothing until a new handler is added.
            Display = null;
        }

        public void Show()
        {
            ShowBy(p => p.Value.Ticks);
        }

        public void Show(
            Func<IEnumerable<KeyValuePair<string, PerformanceCounter>>, IEnumerable<KeyValuePair<string, PerformanceCounter>>>
                query)
        {
            if (query == null)
            {
                throw new ArgumentNullException(nameof(query));
            }

            if (!_items.Any())
            {
                return;
            }

            // Copies the live counters so the query runs over a fixed set while other threads keep
            // adding samples.
            var s = new Dictionary<string, PerformanceCounter>(_items);


            var items = query.Invoke(s).ToDictionary(p => p.Key, p => p.Value);

            OnDisplay(items);
        }

        public void ShowBy(Func<KeyValuePair<string, PerformanceCounter>, object> order)
        {
            if (order == null)
            {
                throw new ArgumentNullException(nameof(order));
            }

            ShowBy(order, null);
        }

        public void ShowBy(Func<KeyValuePair<string, PerformanceCounter>, object> order,
            Func<KeyValuePair<string, PerformanceCounter>, object> orderThen)
        {
            if (order == null)
            {
                throw new ArgumentNullException(nameof(order));
            }

            if (orderThen != null)
            {
                Show(items => items.OrderByDescending(order).ThenByDescending(orderThen));
            }
            else
            {
                Show(items => items.OrderByDescending(order));
            }
        }

        public void ShowByCount()
        {
            // Orders by call count, largest first, and breaks ties by total ticks. For example,
            // with counts 5, 3 and 3, where the two threes have 90 and 50 ticks, the order is the
            // 5, then the 90, then the 50.
            ShowBy(p => p.Value.Count, p => p.Value.Ticks);
        }

        #endregion

        #endregion

        #region Private

        #region Fields

        private static readonly ILog Log;
        private readonly ConcurrentDictionary<string, PerformanceCounter> _items = new ConcurrentDictionary<string, PerformanceCounter
                                                                                                                  >();

        #endregion

        #region Constructors

        static PerformanceCounters()
        {
            Instance = new PerformanceCounters();
            Log = LogManager.GetLogger("PerformanceCounters");
            // Log must already be assigned here because the displayer is built from it.
            Display += new PerformanceCountDisplayerLog(Log).Show;
        }

        private PerformanceCounters()
        {
        }

        #endregion

        #region Methods

        private static void OnDisplay(Dictionary<string, PerformanceCounter> items)
        {
            Display?.Invoke(items);
        }

        #endregion

        #endregion
    }
}
