// Replacement for MvvmCross.Binding.Bindings.Target: what a binding sets on a view. Besides the custom bindings the
// registry holds, any public property of a view can be bound (two-way when it has a "<Name>Changed" event), and
// any event can be bound to an ICommand.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;

namespace MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
        void SubscribeToEvents();
        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            // The view is held strongly, so Target stays set for the life of the binding;
            // MvvmCross keeps only a weak reference to it.
            Target = target;
        }

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        protected object Target { get; }

        public abstract Type TargetType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents()
        {
        }

        protected virtual void FireValueChanged(object newValue) => ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
        }
    }

    public abstract class MvxTargetBinding<TTarget, TValue> : MvxTargetBinding where TTarget : class
    {
        protected MvxTargetBinding(TTarget target) : base(target)
        {
        }

        protected new TTarget Target => (TTarget)base.Target;

        public override Type TargetType => typeof(TValue);

        public override void SetValue(object value) => SetValue(value is TValue typed ? typed : default);

        protected abstract void SetValue(TValue value);
    }

    // Changes the view raises while it is being set are not sent back to the source.
    public abstract class MvxConvertingTargetBinding : MvxTargetBinding
    {
        private bool isUpdatingTarget;

        protected MvxConvertingTargetBinding(object target) : base(target)
        {
        }

        public override void SetValue(object value)
        {
            var target = Target;
            if (target == null)
                return;
            isUpdatingTarget = true;
            try
            {
                SetValueImpl(target, value);
            }
            finally
            {
                isUpdatingTarget = false;
            }
        }

        protected abstract void SetValueImpl(object target, object value);

        protected override void FireValueChanged(object newValue)
        {
            if (!isUpdatingTarget)
                base.FireValueChanged(newValue);
        }
    }

    public class MvxPropertyInfoTargetBinding : MvxConvertingTargetBinding
    {
        private readonly PropertyInfo property;
        private readonly EventInfo changedEvent;
        private Delegate changedHandler;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property) : base(target)
        {
            this.property = property;
            changedEvent = target.GetType().GetEvent(property.Name + "Changed");
        }

        public override Type TargetType => property.PropertyType;

        public override MvxBindingMode DefaultMode => changedEvent != null && property.CanWrite ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        protected override void SetValueImpl(object target, object value) => property.SetValue(target, value);

        public override void SubscribeToEvents()
        {
            if (changedEvent == null || changedHandler != null)
                return;
            changedHandler = MvxEventHandlers.Create(changedEvent.EventHandlerType, () => FireValueChanged(property.GetValue(Target)));
            changedEvent.AddEventHandler(Target, changedHandler);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && changedHandler != null)
                changedEvent.RemoveEventHandler(Target, changedHandler);
            base.Dispose(isDisposing);
        }
    }

    public class MvxEventCommandTargetBinding : MvxTargetBinding
    {
        private readonly EventInfo targetEvent;
        private readonly Delegate handler;
        private ICommand command;

        public MvxEventCommandTargetBinding(object target, EventInfo targetEvent) : base(target)
        {
            this.targetEvent = targetEvent;
            handler = MvxEventHandlers.Create(targetEvent.EventHandlerType, () =>
            {
                if (command?.CanExecute(null) == true)
                    command.Execute(null);
            });
            targetEvent.AddEventHandler(target, handler);
        }

        public override Type TargetType => typeof(ICommand);

        public override void SetValue(object value) => command = value as ICommand;

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                targetEvent.RemoveEventHandler(Target, handler);
            base.Dispose(isDisposing);
        }
    }

    internal static class MvxEventHandlers
    {
        // A handler of any event delegate type that ignores its arguments and runs the action.
        public static Delegate Create(Type handlerType, Action action)
        {
            var parameters = handlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            return Expression.Lambda(handlerType, Expression.Invoke(Expression.Constant(action)), parameters).Compile();
        }
    }
}
