/*
 * Shows a modal dialog that asks for a one-time security code, checks it against a key, and closes
 * itself after showing "Accepted" or "Rejected". CheckAllowed is the entry point: it reads the day
 * cache's state for the key, may return without showing anything, otherwise shows the window
 * through a supplied function, and then writes or discards the cache depending on the result.
 * Inside the window, every status change goes through Stop, which waits on a background task until
 * any running fade storyboard has stopped and then runs the follow-up on the UI thread. Binding
 * validation errors are counted in ErrorCount, which together with IsInteractive enables or
 * disables OK.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using log4net;
using Belmeto.Sys.Security;

namespace Belmeto.UI.Windows
{
    /// <summary>
    /// TOTPWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TOTPWindow : INotifyPropertyChanged
    {
        private static readonly ILog Log = LogManager.GetLogger("TOTPWindow");

        /// <summary>
        /// Starts at Info.RetryCount and drops by one per invalid code. At 0 the next failure
        /// rejects; a negative value is never decremented, so retries never run out. With 2, two
        /// failures show "Invalid Code" and the third rejects.
        /// </summary>
        private int _retryCount;
        /// <summary>
        /// Fade storyboard that is currently running, or null; Stop clears it once it reaches
        /// Stopped, unless it has been replaced meanwhile.
        /// </summary>
        private Storyboard _sb;
        private bool _allowSaveCache;
        /// <summary>
        /// Left at DateTime.MinValue, it makes WaitUntilCloseTime report the wait as finished at
        /// once.
        /// </summary>
        private DateTime _closeTime;
        private string _enteredTOTP;
        private int _errorCount;
        private bool _isAccepted;
        /// <summary>
        /// Starts true; Accept and Reject set it false, which disables OK for good.
        /// </summary>
        private bool _isInteractive = true;
        private bool _isRejected;
        private int _remainingSec;
        private TimeSpan _remainingTime;
        private bool _showDeactivateOption;

        /// <summary>
        /// The deactivate option and cache saving are exclusive: cache saving is only offered when
        /// the deactivate option is hidden. The validation handler is added before
        /// InitializeComponent, so errors raised by bindings created there are counted too.
        /// </summary>
        public TOTPWindow(TOTPWindowInfo info)
        {
            if (info == null) throw new ArgumentNullException("info");

            Info = info;

            if (Info.UIMode == TOTPUIMode.Interactive && Info.IsActive)
            {
                ShowDeactivateOption = true;
            }

            if (!ShowDeactivateOption && Info.AllowDayCache)
            {
                AllowSaveCache = true;
            }

            _retryCount = Info.RetryCount;

            AddHandler(Validation.ErrorEvent, new RoutedEventHandler(OnSyntaxError));
            InitializeComponent();

            Loaded += TOTPWindowLoaded;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool AllowSaveCache
        {
            get { return _allowSaveCache; }
            set
            {
                if (_allowSaveCache == value) return;
                _allowSaveCache = value;
                OnPropertyChanged("AllowSaveCache");
            }
        }

        public DateTime CloseTime
        {
            get { return _closeTime; }
            set
            {
                if (_closeTime == value) return;
                _closeTime = value;
                OnPropertyChanged("CloseTime");
            }
        }

        public string EnteredTOTP
        {
            get { return _enteredTOTP; }
            set
            {
                if (_enteredTOTP == value) return;
                _enteredTOTP = value;
                OnPropertyChanged("EnteredTOTP");
            }
        }

        /// <summary>
        /// Also raises IsOkButtonEnabled, because that getter is derived from this value.
        /// </summary>
        public int ErrorCount
        {
            get { return _errorCount; }
            private set
            {
                if (_errorCount == value) return;
                _errorCount = value;
                OnPropertyChanged("IsOkButtonEnabled");
                OnPropertyChanged("ErrorCount");
            }
        }

        /// <summary>
        /// True when either the title or the description has non-whitespace text.
        /// </summary>
        public bool HasHeader
        {
            get { return !string.IsNullOrWhiteSpace(Info.Title) || !string.IsNullOrWhiteSpace(Info.Description); }
        }

        public TOTPWindowInfo Info { get; private set; }

        /// <summary>
        /// Also raises IsCancelButtonEnabled, because that getter is its negation.
        /// </summary>
        public bool IsAccepted
        {
            get { return _isAccepted; }
            set
            {
                if (_isAccepted == value) return;

                _isAccepted = value;
                OnPropertyChanged("IsCancelButtonEnabled");
                OnPropertyChanged("IsAccepted");
            }
        }

        public bool IsCancelButtonEnabled
        {
            get { return !IsAccepted; }
        }

        public bool IsInteractive
        {
            get { return _isInteractive; }
            set
            {
                if (_isInteractive == value) return;
                _isInteractive = value;
                OnPropertyChanged("IsOkButtonEnabled");
                OnPropertyChanged("IsInteractive");
            }
        }

        public bool IsOkButtonEnabled
        {
            get { return ErrorCount == 0 && IsInteractive; }
        }

        public bool IsRejected
        {
            get { return _isRejected; }
            set
            {
                if (_isRejected == value) return;
                _isRejected = value;
                OnPropertyChanged("IsRejected");
            }
        }

        public int RemainingSec
        {
            get { return _remainingSec; }
            set
            {
                if (_remainingSec == value) return;
                _remainingSec = value;
                OnPropertyChanged("RemainingSec");
            }
        }

        public TimeSpan RemainingTime
        {
            get { return _remainingTime; }
            set
            {
                if (_remainingTime == value) return;
                _remainingTime = value;
                OnPropertyChanged("RemainingTime");
            }
        }

        public bool ShowDeactivateOption
        {
            get { return _showDeactivateOption; }
            set
            {
                if (_showDeactivateOption == value) return;
                _showDeactivateOption = value;
                OnPropertyChanged("ShowDeactivateOption");
            }
        }

        /// <summary>
        /// Outside interactive mode, an active cache grants access with no dialog, and mode None
        /// with an inactive cache denies it. Interactive mode always shows the dialog, even with an
        /// active cache. showDialogFunc is only required once a dialog is needed. A true result
        /// writes the cache when day caching is allowed; any other result with Deactivate set
        /// discards it.
        /// </summary>
        public static bool CheckAllowed(TOTPWindowInfo info, Func<TOTPWindow, bool?> showDialogFunc)
        {
            if (info == null) throw new ArgumentNullException("info");

            var cache = new TOTPCache(info.Key);
            // Stored on info so the constructor can decide whether to show the deactivate option.
            info.IsActive = cache.IsActive(info.AllowDayCache);
            if (info.UIMode != TOTPUIMode.Interactive && info.IsActive)
            {
                return true;
            }

            if (info.UIMode == TOTPUIMode.None)
            {
                // without dialog
                return false;
            }

            if (showDialogFunc == null) throw new ArgumentNullException("showDialogFunc");

            // Reset so that a flag left over from an earlier call cannot discard the cache.
            info.Deactivate = false;
            var window = Create(info);
            var dialogResult = showDialogFunc(window);
            if (dialogResult == true)
            {
                if (info.AllowDayCache)
                {
                    cache.Write();
                }
                return true;
            }

            if (info.Deactivate)
            {
                Log.Warn("Discard");
                cache.Discard();
            }
            return false;
        }

        /// <summary>
        /// Builds the info from the key with "Security Code" as the title and null for the other
        /// two arguments.
        /// </summary>
        public static TOTPWindow Create(string key)
        {
            return Create(new TOTPWindowInfo(key, null, "Security Code", null));
        }

        public static TOTPWindow Create(TOTPWindowInfo info)
        {
            return new TOTPWindow(info);
        }

        /// <summary>
        /// Registers a callback with TOTPHelper that casts its argument to TOTPWindowInfo and runs
        /// CheckAllowed with a modal ShowDialog.
        /// </summary>
        public static void SetAsDefault(TOTPWindowInfo info)
        {
            TOTPHelper.Assign(info, i => CheckAllowed((TOTPWindowInfo)i, window => window.ShowDialog()));
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Turns input off and sets a close time two seconds ahead. SetMessage then polls until
        /// that time and sets DialogResult to true. The IsVisible check keeps DialogResult from
        /// being set once the window is no longer shown.
        /// </summary>
        private void Accept()
        {
            IsInteractive = false;
            IsAccepted = true;
            CloseTime = DateTime.Now.AddSeconds(2);
            SetMessage(
                new SolidColorBrush(Colors.Green),
                "Accepted",
                () => { if (IsVisible) DialogResult = true; },
                WaitUntilCloseTime);
        }

        /// <summary>
        /// Shows the message at full opacity, holds it for two seconds, then fades it to zero over
        /// one second. The storyboard is kept in _sb so a later Stop can halt it.
        /// </summary>
        private void FadeAction()
        {
            InvalidCodeTextBlock.Opacity = 1.0;

            _sb = new Storyboard();

            var animation = new DoubleAnimation(1.0, 0.0, new Duration(new TimeSpan(0, 0, 1)))
            {
                BeginTime = TimeSpan.FromSeconds(2)
            };
            Storyboard.SetTarget(animation, InvalidCodeTextBlock);
            Storyboard.SetTargetProperty(animation, new PropertyPath(OpacityProperty));

            _sb.Children.Add(animation);

            _sb.Begin();
        }

        /// <summary>
        /// Runs on the UI thread after Stop has halted any fade, so the new message is not
        /// overwritten by an old animation.
        /// </summary>
        private void HandleOkClick()
        {
            if (Validate())
            {
                Accept();
                return;
            }

            // Reaching zero means no retries remain, so this failure rejects instead of showing
            // another "Invalid Code".
            if (_retryCount == 0)
            {
                Reject();
            }
            else
            {
                SetMessage(new SolidColorBrush(Colors.Red), "Invalid Code", FadeAction);
                if (_retryCount < 0) return;
                _retryCount--;
            }
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            Stop(HandleOkClick);
        }

        /// <summary>
        /// Keeps ErrorCount equal to the number of validation errors currently on the window: added
        /// errors raise it and removed errors lower it. Any other action throws.
        /// </summary>
        private void OnSyntaxError(object sender, RoutedEventArgs e)
        {
            var validationArgs = e as ValidationErrorEventArgs;
            switch (validationArgs.Action)
            {
                case ValidationErrorEventAction.Added:
                    ErrorCount++;
                    break;
                case ValidationErrorEventAction.Removed:
                    ErrorCount--;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Holds the window for 60 seconds before closing it with DialogResult false. During that
        /// time WaitUntilCloseTime keeps RemainingTime and RemainingSec current.
        /// </summary>
        private void Reject()
        {
            IsInteractive = false;
            IsRejected = true;
            CloseTime = DateTime.Now.AddSeconds(60);
            SetMessage(
                new SolidColorBrush(Colors.Red),
                "Rejected",
                () => { if (IsVisible) DialogResult = false; },
                WaitUntilCloseTime);
        }

        /// <summary>
        /// The whole update runs through Stop, so it starts only after any fade has stopped. With
        /// waitFunc, a background task calls it on the UI thread every 200 ms until it returns true
        /// and then queues action on the dispatcher. Without waitFunc, action runs directly.
        /// </summary>
        private void SetMessage(Brush brush, string message, Action action, Func<bool> waitFunc = null)
        {
            Stop(() =>
            {
                InvalidCodeTextBlock.Foreground = brush;
                InvalidCodeTextBlock.Opacity = 1.0;
                InvalidCodeTextBlock.Text = message;
                if (waitFunc != null)
                {
                    Task.Factory.StartNew(() =>
                    {
                        bool raised = false;
                        while (true)
                        {
                            // waitFunc runs on the dispatcher because it changes window properties
                            // that raise PropertyChanged.
                            Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                            {
                                if (waitFunc())
                                {
                                    raised = true;
                                }
                            }));
                            if (raised)
                            {
                                break;
                            }
                            Thread.Sleep(200);
                        }
                        Dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
                    });
                }
                else
                {
                    if (action != null) action();
                }
            });
        }

        private void Stop(Action action)
        {
            Stop(action, TimeSpan.Zero);
        }

        /// <summary>
        /// Stops the storyboard on the calling thread. A long-running task then polls its clock
        /// state on the dispatcher every 50 ms until it is Stopped, optionally sleeps for delay,
        /// and finally queues action on the UI thread.
        /// </summary>
        private void Stop(Action action, TimeSpan delay)
        {
            if (_sb != null)
            {
                _sb.Stop();
            }

            // The local copy lets the task keep checking the storyboard that was running at call
            // time, even if _sb is reassigned before it finishes.
            var sb = _sb;
            Task.Factory.StartNew(() =>
            {
                if (sb != null)
                {
                    Log.Debug("Wait for stop...");
                    while ((ClockState)Dispatcher.Invoke(DispatcherPriority.Normal, new Func<ClockState>(() => sb.GetCurrentState())) != ClockState.Stopped)
                    {
                        Thread.Sleep(50);
                    }
                    Log.Debug("Stopped.");
                    // Clears _sb only if it still refers to this storyboard, so a newer fade
                    // started in the meantime is kept.
                    Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => { if (_sb == sb) _sb = null; }));
                }

                if (delay > TimeSpan.Zero)
                {
                    Thread.Sleep(delay);
                }

                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(action));
            }, TaskCreationOptions.LongRunning);
        }

        private void TOTPWindowLoaded(object sender, RoutedEventArgs args)
        {
            // Help focus
            BindingExpression be = TOTPTextBox.GetBindingExpression(TextBox.TextProperty);
            // Pushes the textbox's current text to its binding source when the window loads.
            if (be != null)
            {
                be.UpdateSource();
            }
            TOTPTextBox.Focus();
        }

        /// <summary>
        /// Reads the textbox text directly. It accepts a code that IsValid approves, or the code
        /// generated for 30 seconds earlier, compared without regard to case. Any exception is
        /// logged and counts as an invalid code, so it uses up a retry.
        /// </summary>
        private bool Validate()
        {
            try
            {
                var input = TOTPTextBox.Text;
                var totp = new TOTP(Info.Key);

                return totp.IsValid(input) ||
                       totp.GetTOTPCode(DateTime.Now.AddSeconds(-30))
                           .Equals(input, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception e)
            {
                Log.Error("Error during Validate", e);
                return false;
            }
        }

        /// <summary>
        /// Updates the countdown and returns true once the close time has passed. For example, with
        /// 1.3 s left, RemainingSec becomes Ceiling(1.3) = 2 and it returns false.
        /// </summary>
        private bool WaitUntilCloseTime()
        {
            if (CloseTime == DateTime.MinValue) return true;

            RemainingTime = CloseTime - DateTime.Now;
            RemainingSec = Convert.ToInt32(Math.Ceiling(RemainingTime.TotalSeconds));
            return CloseTime <= DateTime.Now;
        }
    }
}
