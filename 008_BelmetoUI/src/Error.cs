/*
 * Logs exceptions and messages through log4net and can also show them in a message box. Every call
 * picks its logger the same way: the owner itself if it is an ILog, its Log property if it is an
 * ILogSupport, a non-public field named Log found by reflection, or else the shared "Error"
 * logger. The logging, display and wrapper methods catch and drop their own failures, so only
 * their argument checks throw to the caller. The Wrap methods run an action and send any exception
 * it throws into these logging paths.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Text;
using log4net;
using log4net.Core;
using log4net.Repository;
using Belmeto.UI.Api;
using Belmeto.UI.Wpf.Bootstrap;

namespace Belmeto.UI
{
    public static class Error
    {
        /// <summary>
        /// Fallback logger, used when the owner supplies none.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger("Error");

        /// <summary>
        /// Caption used by the two-argument LogAndDisplay. It is settable, so later calls pick up
        /// any change.
        /// </summary>
        public static string DefaultCaption { get; set; } = EntryAssembly.WeakName ?? "Error";

		public const bool DefaultShowStackTrace = false;

		/// <summary>
		/// A null exception throws before the try block and so reaches the caller; anything thrown
		/// by the three-argument overload is swallowed.
		/// </summary>
		public static void LogAndDisplay(this object logOwner, Exception exception)
		{
			if (exception == null)
				throw new ArgumentNullException(nameof(exception));

			try
			{
				LogAndDisplay(logOwner, exception, DefaultCaption);
			}
			catch (Exception e)
			{
			}
		}
        
        /// <summary>
        /// Looks for a non-public static field named Log, then an instance one. A field whose value
        /// is not an ILog gives null, so the caller falls back to the shared logger.
        /// </summary>
        private static ILog GetLogField(object obj)
		{
			if (obj == null) return null;

			var type = obj.GetType();
			var info = type.GetField("Log", BindingFlags.Static | BindingFlags.NonPublic) ??
			           type.GetField("Log", BindingFlags.Instance | BindingFlags.NonPublic);

			return info?.GetValue(obj) as ILog;
		}

		public static void LogAndDisplay(this object logOwner, string message, string caption)
		{
			if (message == null)
				throw new ArgumentNullException(nameof(message));

			try
			{
				try
				{
					(logOwner as ILog ?? (logOwner as ILogSupport)?.Log ?? GetLogField(logOwner) ?? _log)
						.Warn((caption == null ? string.Empty : caption + ": ") + message);
				}
				finally
				{
					// This runs in finally, so the box appears even when logging throws; the outer
					// catch then drops that logging error.
					BasicUi.ShowMessage(message, caption);
				}
			}
			catch (Exception e)
			{
			}
		}

		public static void LogAndDisplay(this object logOwner, Exception exception, string caption)
		{
			if (exception == null)
				throw new ArgumentNullException(nameof(exception));

			try
			{
				try
				{
	                (logOwner as ILog ?? (logOwner as ILogSupport)?.Log ?? GetLogField(logOwner) ?? _log)
	                    .Error(Prefixize(caption, ": ", exception.Message), exception);
				}
				finally
				{
					// The box shows the message chain from GetFullDepthMessage, while the log
					// entry holds only the top message plus the exception object.
					BasicUi.ShowMessage(exception.GetFullDepthMessage(1), caption);
				}
			}
			catch (Exception e)
			{
			}
		}


		/// <summary>
		/// Logs the same way as LogAndDisplay but shows no box; a null caption leaves the bare
		/// exception message as the log text.
		/// </summary>
		public static void LogSilent(this object logOwner, Exception exception, string caption = null)
		{
			if (exception == null)
				throw new ArgumentNullException(nameof(exception));

			try
			{
                (logOwner as ILog ?? (logOwner as ILogSupport)?.Log ?? GetLogField(logOwner) ?? _log)
                    .Error(Prefixize(caption, ": ", exception.Message), exception);
			}
			catch (Exception e)
			{
			}
		}

		/// <summary>
		/// Writes through an IndentedTextWriter into a StringBuilder, so nested and aggregated
		/// exceptions appear as deeper indentation.
		/// </summary>
		public static string GetFullDepthMessage(this Exception ex, int stackTraceLevel = int.MaxValue)
		{
			var sb = new StringBuilder();
			using (TextWriter tw = new StringWriter(sb))
			using (var iw = new IndentedTextWriter(tw))
				WriteFullDepthMessage(iw, ex, stackTraceLevel, string.Empty);
			return sb.ToString();
		}
	    
	    private static string[] SplitLines(string lines)
	    {
	        // Only CRLF breaks lines; a lone LF stays inside a line.
	        return lines.Split(new[] {"\r\n"}, StringSplitOptions.None);
	    }
		/// <summary>
		/// The first line is written at the current indent and every later line one level deeper.
		/// The indent is restored in finally, even if a write throws.
		/// </summary>
		private static void WriteLinesIndentedButFirst(IndentedTextWriter writer, string[] lines)
		{
			var first = true;
			var indent = writer.Indent;
			try
			{
				foreach(var line in lines)
				{
					writer.WriteLine(line);
					if (first)
					{
						first = false;
						writer.Indent++;
					}
				}
			}
			finally
			{
				writer.Indent = indent;
			}
		}

		/// <summary>
		/// Recursive. Each AggregateException child gets one extra indent level and a "#n: " prefix
		/// counted from 1, with dashed separators between children; any InnerException follows one
		/// level deeper, prefixed "InnerException: ".
		/// </summary>
		private static void WriteFullDepthMessage(IndentedTextWriter iw, Exception ex, int stackTraceLevel, string prefix)
		{
            stackTraceLevel = 0;
			var lines = ex.GetMessage(stackTraceLevel > 0);
			lines = prefix + lines;

			var splitted = SplitLines(lines);
			if (ex is AggregateException aggr)
			{
				WriteLinesIndentedButFirst(iw, splitted);
				iw.WriteLine("---- Begin of AggregateException ----");
	            int i = 0;
				foreach (var iex in aggr.InnerExceptions)
				{
				    if (i++ > 0)
				    { 
                       iw.WriteLine("- - - - - - - - - - - ");
				    }
				    iw.Indent++;
				    try
				    {
					    WriteFullDepthMessage(iw, iex, stackTraceLevel, $"#{i}: ");
				    }
				    finally
				    {
				        iw.Indent--;
				    }
				}
                // Padding to 37 characters makes this marker as long as the begin marker: 31
                // characters of text plus 6 dashes.
                iw.WriteLine("---- End of AggregateException ".PadRight(37, '-'));
			}
			else
			{
				WriteLinesIndentedButFirst(iw, splitted);
			}
			if (ex.InnerException != null)
			{
				iw.Indent++;
			    try
			    {
				    WriteFullDepthMessage(iw, ex.InnerException, stackTraceLevel - 1, "InnerException: ");
			    }
			    finally
			    {
			        iw.Indent--;
			    }
			}
		}

		/// <summary>
		/// Returns only the exception's Message text, whatever the flag.
		/// </summary>
		public static string GetMessage(this Exception ex, bool includeStackTrace)
		{
		    return ex.Message;
		}

		private static ILog GetLog(object logOwner)
		{
			return logOwner as ILog ?? (logOwner as ILogSupport)?.Log ?? GetLogField(logOwner) ?? _log;
		}

		/// <summary>
		/// Puts the caption and suffix in front of the text, or drops both when the caption is
		/// null; caption "Sync", suffix ": " and text "Timeout" give "Sync: Timeout".
		/// </summary>
		private static string Prefixize(this string caption, string suffix, string str)
		{
			return (caption == null ? string.Empty : caption + suffix) + str;
		}

		public static void WeakError(this object logOwner, string message, string caption, Exception exception)
		{
			try
			{
				// Here the message is the prefix: "Load" with exception message "Disk full"
				// becomes "Load: Disk full". A null message leaves just the exception message, and
				// a null exception leaves "Load: ".
				message = message.Prefixize(": ", exception?.Message);
				if (string.IsNullOrEmpty(message))
					message = "Noname Weak Error Occured!";
				// The caption goes in front once more, so caption "Cfg" gives "Cfg: Load: Disk
				// full". It is logged as a warning with text only, so no stack trace is recorded.
				GetLog(logOwner).Warn(Prefixize(caption, ": ", message));
			}
			catch (Exception e)
			{
			}
		}

		public static void WrapWeakError(this object logOwner, string message, string caption, Action action, Action<Exception> onError = null)
		{
			if (action == null)
				throw new ArgumentNullException(nameof(action));

			try
			{
				action.Invoke();
			}
			catch (Exception exception)
			{
				// The original exception is logged as a warning before onError runs; an exception
				// from onError is logged as an error under the same caption and is not rethrown.
				WeakError(logOwner, message, caption, exception);
				try
				{
					onError?.Invoke(exception);
				}
				catch (Exception e)
				{
					LogSilent(logOwner, e, caption);
				}
			}
		}

		public static void WrapWeakError(this object logOwner, Action action, Action<Exception> onError = null)
		{
			// With a null message and caption, the warning text is just the exception message.
			WrapWeakError(logOwner, null, null, action, onError);
		}

		/// <summary>
		/// Unlike WeakError, this takes no caption and is not an extension method.
		/// </summary>
		public static void WarnMessageWithoutCallstack(object logOwner, Exception exception, string message = null)
		{
			try
			{
				message = message.Prefixize(": ", exception?.Message);
				if (string.IsNullOrEmpty(message))
					message = "Unnamed Warn Message!";
				GetLog(logOwner).Warn(message);
			}
			catch (Exception e)
			{
			}
		}

		public static void WrapWarnMessage(this object logOwner, Action action, string message, Action<Exception> onError = null)
		{
			if (action == null)
				throw new ArgumentNullException(nameof(action));

			try
			{
				action.Invoke();
			}
			catch (Exception exception)
			{
				WarnMessageWithoutCallstack(logOwner, exception, message);
				try
				{
					onError?.Invoke(exception);
				}
				catch (Exception e)
				{
					// The message also serves as the caption prefix for errors thrown by onError.
					LogSilent(logOwner, e, message);
				}
			}
		}

		public static void WrapWarnMessage(this object logOwner, Action action, Action<Exception> onError = null)
		{
			if (action == null)
				throw new ArgumentNullException(nameof(action));

			WrapWarnMessage(logOwner, action, (string) null, onError);
		}
	}
}
