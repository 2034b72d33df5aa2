/*
 * Calls each handler of a multicast delegate either directly or through the WPF Dispatcher of the
 * handler's target object, choosing per call between a direct call, a blocking Dispatcher.Invoke
 * and a queued Dispatcher.BeginInvoke. InvokeMode and InvokeModeFunc share one state: setting the
 * mode installs one of the fixed mode functions, while assigning a function directly marks the
 * mode Custom. The Invoke overloads chain from the whole delegate to its invocation list to a
 * single handler. At that last step the mode function and the priority function are each evaluated
 * with the call's arguments. With IsAuto on, a handler whose target needs no thread switch is
 * called directly.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Linq;
    using System.Windows.Threading;

    /// <summary>
    /// TOwner is only stored in Owner; nothing in this class reads it back.
    /// </summary>
    internal class DelegateHelper<TOwner>
    {
        /// <summary>
        /// Ready-made priority functions that ignore the arguments; any of them can be assigned to
        /// PriorityFunc.
        /// </summary>
        public static readonly Func<object[], DispatcherPriority> BackgroundPriority = a => DispatcherPriority.Background;

        public static readonly Func<object[], DispatcherPriority> DataBindPriority = a => DispatcherPriority.DataBind;

        public static readonly Func<object[], DispatcherPriority> NormalPriority = a => DispatcherPriority.Normal;

        /// <summary>
        /// Fixed mode functions installed by the InvokeMode setter; each ignores the arguments it
        /// is given.
        /// </summary>
        private static readonly Func<object[], InvokeModes> BeginInvokeFuncImpl = a => InvokeModes.BeginInvoke;

        private static readonly Func<object[], InvokeModes> InvokeFuncImpl = a => InvokeModes.Invoke;

        private static readonly Func<object[], InvokeModes> NoneFuncImpl = a => InvokeModes.None;

        /// <summary>
        /// Holds the named mode that produced _invokeModeFunc, or Custom when the function was
        /// assigned directly.
        /// </summary>
        private InvokeModes _invokeMode;

        private Func<object[], InvokeModes> _invokeModeFunc;

        private Func<object[], DispatcherPriority> _priorityFunc;

        public DelegateHelper(TOwner owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            this.Owner = owner;
            // Defaults: handlers go through Dispatcher.Invoke at Normal priority, unless IsAuto
            // turns the call into a direct one.
            this.InvokeMode = InvokeModes.Invoke;
            this.PriorityFunc = NormalPriority;
        }

        public DelegateHelper(TOwner owner, MulticastDelegate multicastDelegate)
            : this(owner)
        {
            this.MulticastDelegate = multicastDelegate;
        }

        /// <summary>
        /// When set, this action runs in place of each handler and receives none of the arguments,
        /// so an invocation list of three handlers runs it three times.
        /// </summary>
        public Action CustomInvokeFunc { get; set; }

        /// <summary>
        /// Assign a new <see cref="InvokeMode"/>, InvokeModeFunc will be changed accordingly.
        /// </summary>
        public InvokeModes InvokeMode
        {
            get
            {
                return this._invokeMode;
            }

            set
            {
                switch (value)
                {
                    case InvokeModes.Custom:
                        throw new ArgumentOutOfRangeException("InvokeMode", value, string.Format("InvokeMode can not be set to {0}", InvokeModes.Custom));

                    case InvokeModes.None:
                        this.InvokeModeFunc = NoneFuncImpl;
                        break;

                    case InvokeModes.Invoke:
                        this.InvokeModeFunc = InvokeFuncImpl;
                        break;

                    case InvokeModes.BeginInvoke:
                        this.InvokeModeFunc = BeginInvokeFuncImpl;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // Stored after the switch because assigning InvokeModeFunc above sets the mode to
                // Custom; this line overwrites that with the requested mode.
                this._invokeMode = value;
            }
        }

        /// <summary>
        /// Assign a new <see cref="InvokeModeFunc"/>, InvokeMode will be changed to <see cref="InvokeModes.Custom"/>.
        /// </summary>
        public Func<object[], InvokeModes> InvokeModeFunc
        {
            get
            {
                return this._invokeModeFunc;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("InvokeModeFunc");
                }

                this._invokeModeFunc = value;
                this._invokeMode = InvokeModes.Custom;
            }
        }

        /// <summary>
        /// Assign a new <see cref="IsAuto"/>, when it is true no Dispatcher is used,
        /// if the TOwner is on the same thread.
        /// </summary>
        public bool IsAuto { get; set; } = true;

        public TOwner Owner { get; }

        /// <summary>
        /// Assign a new <see cref="PriorityFunc"/>.
        /// </summary>
        public Func<object[], DispatcherPriority> PriorityFunc
        {
            get
            {
                return this._priorityFunc;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("PriorityFunc");
                }

                this._priorityFunc = value;
            }
        }

        protected MulticastDelegate MulticastDelegate { get; }

        public void Invoke(params object[] args)
        {
            // A null delegate, for example an event with no subscribers, means there is nothing to
            // call.
            if (this.MulticastDelegate == null)
            {
                return;
            }

            // GetInvocationList yields one delegate per subscribed handler, so each one is
            // marshalled to its own target's Dispatcher.
            this.Invoke(this.MulticastDelegate.GetInvocationList(), args);
        }

        public void Invoke(Delegate[] invocationList, object[] args)
        {
            if (invocationList == null || invocationList.Length == 0)
            {
                return;
            }

            foreach (var item in invocationList)
            {
                this.Invoke(item, args);
            }
        }

        public void Invoke(Delegate handler, object[] args)
        {
            if (handler == null)
            {
                return;
            }

            if (this.CustomInvokeFunc != null)
            {
                this.CustomInvokeFunc();
                return;
            }

            // Only handlers whose target is a DispatcherObject, such as a WPF control, have a
            // Dispatcher to marshal to; static handlers have a null Target.
            var dispatcherObject = handler.Target as DispatcherObject;

            // The mode is chosen per call from the arguments; Custom is rejected next because it
            // names no way of calling.
            var mode = this.InvokeModeFunc(args);

            if (mode == InvokeModes.Custom)
            {
                throw new ArgumentOutOfRangeException("InvokeMode", mode, string.Format("InvokeMode result can not be {0}", InvokeModes.Custom));
            }

            // With IsAuto, the call goes direct when None was asked for, when there is no
            // Dispatcher, or when CheckAccess shows the caller is already on the target's thread;
            // a handler on a control called from the UI thread thus runs synchronously even in
            // BeginInvoke mode.
            if (this.IsAuto && (mode == InvokeModes.None || dispatcherObject == null || dispatcherObject.CheckAccess()))
            {
                mode = InvokeModes.None;
            }

            DispatcherPriority priority;

            switch (mode)
            {
                case InvokeModes.Custom:
                    throw new ArgumentOutOfRangeException("InvokeMode");

                case InvokeModes.None:
                    // DynamicInvoke passes the array as the parameter list, so its length must
                    // match the handler's signature.
                    handler.DynamicInvoke(args);
                    break;

                case InvokeModes.Invoke:
                    {
                        priority = this.PriorityFunc(args);

                        // The Dispatcher overloads take the first argument separately and the rest
                        // as an array, so the arguments are split by count: none, one, or first
                        // plus rest; for args {a, b, c} the call receives a and {b, c}.
                        if (args != null && args.Length == 0)
                        {
                            dispatcherObject.Dispatcher.Invoke(priority, handler);
                            break;
                        }

                        if (args != null && args.Length == 1)
                        {
                            dispatcherObject.Dispatcher.Invoke(priority, handler, args[0]);
                            break;
                        }

                        if (args != null && args.Length > 1)
                        {
                            dispatcherObject.Dispatcher.Invoke(priority, handler, args[0], args.Skip(1).ToArray());
                            break;
                        }

                        break;
                    }

                case InvokeModes.BeginInvoke:
                    {
                        // Same split as the Invoke branch, but BeginInvoke queues the handler and
                        // returns without waiting for it to run.
                        priority = this.PriorityFunc(args);

                        if (args != null && args.Length == 0)
                        {
                            dispatcherObject.Dispatcher.BeginInvoke(priority, handler);
                            break;
                        }

                        if (args != null && args.Length == 1)
                        {
                            dispatcherObject.Dispatcher.BeginInvoke(priority, handler, args[0]);
                            break;
                        }

                        if (args != null && args.Length > 1)
                        {
                            dispatcherObject.Dispatcher.BeginInvoke(priority, handler, args[0], args.Skip(1).ToArray());
                            break;
                        }

                        break;
                    }

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
