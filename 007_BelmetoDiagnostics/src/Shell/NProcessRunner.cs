namespace Belmeto.Diagnostics.Shell
{
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// The result of a finished process; results can be kept in the <see cref="NCommandCache"/>.
    /// </summary>
    public abstract class NProcessRunner
    {
        protected NProcessRunner()
        {
        }

        protected NProcessRunner(NProcess process)
        {
        }

        /// <summary>
        /// When the process finished.
        /// </summary>
        [JsonProperty]
        public DateTime FinishedTime { get; set; }

        protected void Finished()
        {
            FinishedTime = DateTime.Now;
        }

        /// <summary>
        /// Runs the process. With a minimum cache time other than <see cref="DateTime.MinValue"/>, a cached
        /// result of the same command that finished at or after that time is returned instead, and a new
        /// result is cached.
        /// </summary>
        public static T Run<T>(NProcess process, Func<NProcess, T> run, DateTime minCacheTime) where T : NProcessRunner
        {
            if (minCacheTime == DateTime.MinValue)
            {
                return run(process);
            }

            var cached = NCommandCache.Load<T>(process.Command);
            if (cached != null && cached.FinishedTime >= minCacheTime)
            {
                return cached;
            }

            var runner = run(process);
            NCommandCache.Save(process.Command, runner);
            return runner;
        }
    }
}
