/*
 * Holds one Dispatcher, set through Init or the property, and runs actions on it either blocking
 * or queued, plus checks for whether code runs inside a designer. Init must come before the
 * UiAction methods, which call DefaultDispatcher directly.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Threading;

    using log4net;

    public static class ViewHelper
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        public static Dispatcher DefaultDispatcher { get; set; }

        public static void Init(Dispatcher dispatcher)
        {
            DefaultDispatcher = dispatcher;
        }

        public static bool IsInDesignMode()
        {
            // Without an element, design mode is judged from the assembly's file path containing
            // "VisualStudio"; a null path gives false.
            return Assembly.GetExecutingAssembly().Location?.Contains("VisualStudio") ?? false;
        }

        public static bool IsInDesignMode(DependencyObject element)
        {
            if (element == null)
            {
                return IsInDesignMode();
            }

            // With an element, the WPF designer's attached IsInDesignMode property decides.
            return DesignerProperties.GetIsInDesignMode(element);
        }

        public static void UiAction(Action action)
        {
            // Invoke blocks the caller until the action has run on the dispatcher's thread; the
            // Async variants queue it and return at once.
            DefaultDispatcher.Invoke(DispatcherPriority.Normal, action);
        }

        public static void UiActionAsync(DispatcherPriority priority, Action action)
        {
            DefaultDispatcher.BeginInvoke(priority, action);
        }

        public static void UiActionAsync(Action action)
        {
            DefaultDispatcher.BeginInvoke(DispatcherPriority.Normal, action);
        }
    }
}
