/*
 * Hooks the owner's Dispatcher.UnhandledException at construction and unhooks it in ShutDown,
 * which Dispose calls. The handler logs through the owner when the owner implements ILogSupport,
 * shows the message, and then sets Handled from HandleUnhandledException.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using log4net;

namespace Belmeto.UI.Wpf.Bootstrap
{
    public class BootstrapperBase : IDisposable
    {
        /// <summary>
        /// False leaves the exception unhandled after it has been logged and shown.
        /// </summary>
        public bool HandleUnhandledException { get; set; } = true;

        public BootstrapperBase(DispatcherObject owner, string name)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            this.Owner = owner;
            this.Name = name;
            this.Owner.Dispatcher.UnhandledException += this.DispatcherOnUnhandledException;
        }

        public ILog Log
        {
            get { return (this.LogOwner == null) ? null : this.LogOwner.Log; }
        }

        public ILogSupport LogOwner
        {
            get { return this.Owner as ILogSupport; }
        }

        public string Name { get; }

        protected DispatcherObject Owner { get; }

        public void Dispose()
        {
            this.ShutDown();
        }

        public void ShutDown()
        {
            try
            {
                this.InternalShutDown();
            }
            catch (Exception ex)
            {
                // Failures from InternalShutDown are logged and swallowed, and a failure while
                // logging is dropped, so neither reaches the caller.
                try
                {
                    this.Log?.Error(ex.Message, ex);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        protected virtual void InternalShutDown()
        {
            // An override that skips this base call leaves the handler attached to the dispatcher.
            this.Owner.Dispatcher.UnhandledException -= this.DispatcherOnUnhandledException;
        }

        protected void SetLogOwner()
        {
            // Only an ILogSupport owner without a Log gets one, and that logger is named after
            // Name.
            if (this.LogOwner != null && this.LogOwner.Log == null)
            {
                this.LogOwner.Log = LogManager.GetLogger(this.Name);
            }
        }

        private void DispatcherOnUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Log?.Error(e.Exception.Message, e.Exception);
            MessageBox.Show(e.Exception.Message, "Unhandled Exception", MessageBoxButton.OK, MessageBoxImage.Error);
            e.Handled = HandleUnhandledException;
        }
    }
}
