/*
 * Runs the Belmeto diagnostics helpers against real programs and checks what they report: git and
 * shell commands go through the process factory and runner, whose exit code, output, error lines
 * and exception flag are asserted, and the performance counters report through their Display event
 * in the order chosen. The tests need git, date and printf on the path, and the counter test works
 * on the shared static counters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Belmeto.Diagnostics;
using Belmeto.Diagnostics.Shell;
using NUnit.Framework;

namespace eiktat.Tests
{
    [TestFixture]
    public class BelmetoDiagnosticsTests
    {
        [Test]
        public void GitFactory_RunsGitAndReadsItsOutput()
        {
            var dir = new DirectoryInfo(Path.GetTempPath());
            // Any existing folder serves as working directory, since "--version" succeeds outside
            // a repository; only that git starts and answers is tested.
            var runner = new NGitProcessFactory { DefaultWorkingDirectory = dir }.Run("--version");
            Assert.IsFalse(runner.HasException);
            Assert.AreEqual(0, runner.ExitCode);
            StringAssert.StartsWith("git version", runner.TrimOutput);
        }

        [Test]
        public void Runner_ReportsExitCodeAndErrorOutput_AndAMissingProgramAsException()
        {
            var failed = NCommandLineProcessRunner.Run(new NGitProcessArgs(new DirectoryInfo(Path.GetTempPath()), "no-such-command"));
            Assert.AreNotEqual(0, failed.ExitCode);
            Assert.IsNotEmpty(failed.ErrorLines);

            // A path that cannot be started is expected to show up as HasException rather than as
            // a nonzero exit code.
            var missing = NCommandLineProcessRunner.Run(new NProcessArgs(ArgumentEscaping.NoEscape, null, "/no/such/program", new string[0]));
            Assert.IsTrue(missing.HasException);
        }

        [Test]
        public void Runner_WithMinimumCacheTime_ReturnsTheCachedResult()
        {
            // Nanosecond timestamps differ between real runs, so equal outputs can only come from
            // the cached result.
            var args = new NProcessArgs(ArgumentEscaping.EscapeForBatch, null, "date", new[] { "+%s%N" });
            var since = DateTime.Now.AddMinutes(-1);
            var first = NCommandLineProcessRunner.Run(args, since);
            var second = NCommandLineProcessRunner.Run(args, since);
            Assert.AreEqual(first.TrimOutput, second.TrimOutput);
            // Without the minimum cache time the command runs again and gives a new timestamp.
            Assert.AreNotEqual(first.TrimOutput, NCommandLineProcessRunner.Run(args).TrimOutput);
        }

        [Test]
        public void Runner_KeepsAnArgumentWithSpaceAndTrailingBackslashApartFromTheNext()
        {
            // printf repeats "%s|" for each remaining argument, so "a b\|c|" comes back only if
            // the trailing backslash does not swallow the closing quote and merge the two
            // arguments.
            var run = NCommandLineProcessRunner.Run(new NProcessArgs(ArgumentEscaping.EscapeForBatch, null, "printf", new[] { "%s|", "a b\\", "c" }));
            Assert.AreEqual("a b\\|c|", run.TrimOutput);
        }

        [Test]
        public void PerformanceCounters_ShowByCount_OrdersByCallsThenTicks()
        {
            Dictionary<string, PerformanceCounter> shown = null;
            PerformanceCounters.Display += d => shown = d;
            PerformanceCounters.Add("a", 100);
            PerformanceCounters.Add("b", 1);
            // Ticks of one name add up, 1 + 2 = 3 for "b", over two calls against one call for
            // "a", so "b" leads when ordered by count.
            PerformanceCounters.Add("b", TimeSpan.FromTicks(2));
            PerformanceCounters.Instance.ShowByCount();
            Assert.AreEqual(new[] { "b", "a" }, shown.Keys.Take(2).ToArray());
            Assert.AreEqual(3, shown["b"].Ticks);
        }
    }
}
