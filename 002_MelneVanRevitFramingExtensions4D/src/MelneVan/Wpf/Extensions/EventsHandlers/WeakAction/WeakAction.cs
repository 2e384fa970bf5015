using System;
using System.Reflection;

namespace MelneVan.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Action that holds its target by a weak reference, so it does not keep the target alive;
    /// once the target is collected, Execute runs nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        /// <summary>
        /// A static method has no target to lose, so it is kept as it is.
        /// </summary>
        private readonly Action<T> _staticAction;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
                return;
            }

            _target = new WeakReference(action.Target);
            _method = action.Method;
        }

        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            object target = _target.Target;
            if (target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }
}
