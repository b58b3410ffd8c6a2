using System;
using System.Reflection;

namespace SelreVik.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a delegate's target weakly, so the holder does not keep it alive, unless the caller
    /// asks to keep the target alive.
    /// </summary>
    public abstract class WeakDelegate
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _weakTarget;
        private readonly object _keptTarget;

        protected WeakDelegate(Delegate target, bool keepTargetAlive)
        {
            _method = target.Method;
            if (keepTargetAlive) _keptTarget = target.Target;
            else if (target.Target != null) _weakTarget = new WeakReference(target.Target);
        }

        protected object Invoke(params object[] args)
        {
            var target = _weakTarget != null ? _weakTarget.Target : _keptTarget;
            if (target == null && !_method.IsStatic) return null;
            return _method.Invoke(target, args);
        }
    }

    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(Action<T> action, bool keepTargetAlive = false) : base(action, keepTargetAlive)
        {
        }

        /// <summary>Runs the action while its target lives.</summary>
        public void Execute(T parameter) => Invoke(parameter);
    }

    public class WeakFunc<TResult> : WeakDelegate
    {
        public WeakFunc(Func<TResult> func, bool keepTargetAlive = false) : base(func, keepTargetAlive)
        {
        }

        /// <summary>The function's result while its target lives, else the default.</summary>
        public TResult Execute() => Invoke() is TResult result ? result : default;
    }
}
