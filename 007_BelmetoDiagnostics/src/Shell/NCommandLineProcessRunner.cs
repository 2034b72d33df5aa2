/*
 * Runs a command-line process to completion and keeps its exit code and its output and error text,
 * both separately and interleaved in one combined buffer. The private constructor does the actual
 * run: it subscribes line receivers, redirects both streams, starts the process, blocks until
 * exit, then unsubscribes. The static Run overloads hand that constructor to the base Run as a
 * factory. The JSON constructor rebuilds a result from saved values without running anything. Line
 * lists and trimmed strings are derived from the buffers on first read and then cached.
 */
namespace Belmeto.Diagnostics.Shell
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Threading;

    using log4net;

    using Newtonsoft.Json;

    /// <summary>
    /// Represents a command-line process starter with output redirection.
    /// </summary>
    public class NCommandLineProcessRunner : NProcessRunner
    {
        private static readonly ILog Log = LogManager.GetLogger("NCommandLineProcessRunner");

        private readonly AutoResetEvent _errorWaitHandle;

        private readonly AutoResetEvent _outputWaitHandle;

        private string _combined;

        private List<string> _combinedLines;

        private string _error;

        private List<string> _errorLines;

        private string _output;

        private List<string> _outputLines;

        /// <summary>
        /// Used by the JSON serializer, which passes the saved values of the four JsonProperty
        /// members.
        /// </summary>
        [JsonConstructor]
        public NCommandLineProcessRunner(
            int exitCode,
            StringBuilder output,
            StringBuilder error,
            StringBuilder combined)
        {
            ExitCode = exitCode;
            Output = output;
            Error = error;
            Combined = combined;
        }

        protected NCommandLineProcessRunner()
        {
        }

        private NCommandLineProcessRunner(NProcess process) : base(process)
        {
            if (process == null)
            {
                throw new ArgumentNullException(nameof(process));
            }

            Output = new StringBuilder();
            Error = new StringBuilder();
            Combined = new StringBuilder();

            // The wait handles exist only for the duration of the run, and the receivers set them
            // when their stream ends.
            using (_outputWaitHandle = new AutoResetEvent(false))
            using (_errorWaitHandle = new AutoResetEvent(false))
            {
                process.OutputDataReceived += OutputReceiver;
                process.ErrorDataReceived += ErrorReceiver;

                try
                {
                    // gets process run output
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.UseShellExecute = false;

                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

                    process.Start();
                    // Asynchronous reading can only begin after Start on redirected streams. Each
                    // line then arrives through OutputReceiver or ErrorReceiver.
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    process.WaitForExit();

                    // If anything above throws, this is skipped and ExitCode keeps its default of
                    // 0. A zero exit code alone therefore does not mean success; HasException
                    // tells the cases apart.
                    ExitCode = process.ExitCode;

                    Finished();

                    if (Global.Options.DebugLog.ExecuteProcess)
                    {
                        // A non-zero exit code is logged at Info, and zero at Debug.
                        if (ExitCode != 0)
                        {
                            NProcess.Log.Info($"Exit Code: {ExitCode}");
                        }
                        else
                        {
                            NProcess.Log.Debug($"Exit Code: {ExitCode}");
                        }

                        NProcess.Log.Debug($"Combined output [{TrimCombined.Length}]: \r\n{TrimCombined}");
                    }
                }
                catch (Exception e)
                {
                    Exception = e;
                    Log.Error(e.Message);
                }
                finally
                {
                    // Detaches both receivers whether or not the run failed.
                    process.OutputDataReceived -= OutputReceiver;
                    process.ErrorDataReceived -= ErrorReceiver;
                }
            }
        }

        [JsonProperty]
        public StringBuilder Combined { get; }

        /// <summary>
        /// Computed on first read; text appended to Combined after that is not reflected.
        /// </summary>
        public List<string> CombinedLines => _combinedLines ?? (_combinedLines = Split(Combined));

        [JsonProperty]
        public StringBuilder Error { get; }

        public List<string> ErrorLines => _errorLines ?? (_errorLines = Split(Error));

        public Exception Exception { get; set; }

        [JsonProperty]
        public int ExitCode { get; }

        public bool HasException => Exception != null;

        [JsonProperty]
        public StringBuilder Output { get; }

        public List<string> OutputLines => _outputLines ?? (_outputLines = Split(Output));

        public string TrimCombined => _combined ?? (_combined = Combined.ToString().Trim());

        public string TrimError => _error ?? (_error = Error.ToString().Trim());

        public string TrimOutput => _output ?? (_output = Output.ToString().Trim());

        public static NCommandLineProcessRunner Run(NProcessArgs command, DateTime minCacheTime)
        {
            // Forwards to the base Run with a factory that performs the run for a given NProcess.
            return Run(new NProcess(command), p => new NCommandLineProcessRunner(p), minCacheTime);
        }

        public static NCommandLineProcessRunner Run(NProcessArgs command)
        {
            return Run(command, DateTime.MinValue);
        }

        public static NCommandLineProcessRunner Run(NProcess process, DateTime minCacheTime)
        {
            return Run(process, p => new NCommandLineProcessRunner(p), minCacheTime);
        }

        public static NCommandLineProcessRunner Run(NProcess process)
        {
            return Run(process, DateTime.MinValue);
        }

        public override string ToString()
        {
            return TrimCombined;
        }

        private void ErrorReceiver(object sender, DataReceivedEventArgs e)
        {
            // A null Data marks the end of the error stream.
            if (e.Data == null)
            {
                _errorWaitHandle.Set();
            }
            else
            {
                Error.AppendLine(e.Data);
                // Output and error events can arrive on different threads, so appends to the
                // shared Combined buffer are locked. Lines appear in the order they were received.
                lock (Combined)
                {
                    Combined.AppendLine(e.Data);
                }
            }
        }

        private void OutputReceiver(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
            {
                _outputWaitHandle.Set();
            }
            else
            {
                Output.AppendLine(e.Data);
                lock (Combined)
                {
                    Combined.AppendLine(e.Data);
                }
            }
        }

        private List<string> Split(StringBuilder sb)
        {
            // Splits on newline and strips a trailing carriage return from each piece. Since
            // AppendLine ends every line, the last piece is empty and is removed: "a\r\nb\r\n"
            // gives ["a","b",""] and then ["a","b"], and an empty buffer gives an empty list.
            var result =
                sb.ToString().Split('\n').Select(s => s.EndsWith("\r") ? s.Substring(0, s.Length - 1) : s).ToList();
            if (result.LastOrDefault() == string.Empty)
            {
                result.RemoveAt(result.Count - 1);
            }

            return result;
        }
    }
}
