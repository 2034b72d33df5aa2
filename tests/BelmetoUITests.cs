/*
 * Checks two WinForms helpers: the error wrapper, which logs a failed action through its owner's
 * logger and keeps a throwing error handler from escaping, and the multi-form context, which keeps
 * the message loop running until each of its forms is closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Belmeto.UI;
using Belmeto.UI.WinForms;
using log4net;
using log4net.Appender;
using log4net.Config;
using NUnit.Framework;

namespace eiktat.Tests
{
    [TestFixture]
    public class BelmetoUITests
    {
        class Owner : ILogSupport
        {
            public ILog Log { get; set; } = LogManager.GetLogger("owner");
        }

        [Test]
        public void WrapWeakError_LogsThroughTheOwnersLogAndSwallowsErrorsOfTheHandler()
        {
            var memory = new MemoryAppender();
            // The memory appender captures the events of the test assembly's repository, so the
            // warning text and the logger name can be read back.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(BelmetoUITests).Assembly), memory);
            Exception seen = null;
            new Owner().WrapWeakError("Mentés", "Hiba", () => throw new InvalidOperationException("tele"),
                e => { seen = e; throw new Exception("handler"); });
            Assert.IsInstanceOf<InvalidOperationException>(seen);
            var events = memory.GetEvents();
            // The warning joins the caption, the action name and the exception message with ": ".
            Assert.AreEqual("Hiba: Mentés: tele", events.First(e => e.Level == log4net.Core.Level.Warn).RenderedMessage);
            Assert.IsTrue(events.Any(e => e.Level == log4net.Core.Level.Error && e.LoggerName == "owner"));
        }

        [Test]
        public void MultiFormContext_EndsTheLoopWhenEveryFormIsClosed()
        {
            Form a = new Form(), b = new Form();
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            // Closing a on the first tick must leave the loop running; it ends only after b closes
            // on the third tick, so ticks is 3.
            timer.Tick += (s, e) => { if (++ticks == 1) a.Close(); else if (ticks == 3) b.Close(); };
            timer.Start();
            Application.Run(new MultiFormContext(a, b));
            timer.Stop();
            Assert.AreEqual(3, ticks);
        }
    }
}
