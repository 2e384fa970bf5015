using System;
using System.Reflection;

namespace MelneVan.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Function that holds its target by a weak reference; once the target is collected, Execute
    /// gives the default value without running anything.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly Func<TResult> _staticFunc;

        public WeakFunc(Func<TResult> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
                return;
            }

            _target = new WeakReference(func.Target);
            _method = func.Method;
        }

        public TResult Execute()
        {
            if (_staticFunc != null)
                return _staticFunc();

            object target = _target.Target;
            return target != null ? (TResult)_method.Invoke(target, null) : default(TResult);
        }
    }
}
