// Replacement for MvvmCross.Commands: commands with CanExecute; async commands don't run twice at once unless allowed,
// and report their failures to the log instead of crashing the caller.
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Logging;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();
        void Execute();
        bool CanExecute();
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public abstract class MvxCommandBase : IMvxCommand
    {
        /// <summary>
        /// Handlers are held strongly here and invoked at once on the calling thread, unlike
        /// MvvmCross's command base, which by default keeps them through a weak-reference command
        /// helper and can dispatch the raise to the main thread.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        public abstract bool CanExecute(object parameter);

        public abstract void Execute(object parameter);

        public bool CanExecute() => CanExecute(null);

        public void Execute() => Execute(null);

        protected static T Cast<T>(object parameter) => parameter is T value ? value : default;
    }

    public class MvxCommand : MvxCommandBase
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public override bool CanExecute(object parameter) => canExecute?.Invoke() ?? true;

        public override void Execute(object parameter)
        {
            if (CanExecute(parameter))
                execute();
        }
    }

    public class MvxCommand<T> : MvxCommandBase
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public override bool CanExecute(object parameter) => canExecute?.Invoke(Cast<T>(parameter)) ?? true;

        public override void Execute(object parameter)
        {
            if (CanExecute(parameter))
                execute(Cast<T>(parameter));
        }
    }

    public abstract class MvxAsyncCommandBase : MvxCommandBase, IMvxAsyncCommand
    {
        private readonly bool allowConcurrentExecutions;
        private int runningExecutions;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
        {
            this.allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public override bool CanExecute(object parameter)
            => (allowConcurrentExecutions || runningExecutions == 0) && CanExecuteImpl(parameter);

        public override async void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;
            try
            {
                await ExecuteAsync(parameter);
            }
            catch (Exception e)
            {
                MvxLogHost.Error(e, $"{GetType().Name} failed");
            }
        }

        public async Task ExecuteAsync(object parameter = null)
        {
            if (Interlocked.Increment(ref runningExecutions) > 1 && !allowConcurrentExecutions)
            {
                Interlocked.Decrement(ref runningExecutions);
                return;
            }
            RaiseCanExecuteChanged();
            try
            {
                await ExecuteAsyncImpl(parameter);
            }
            finally
            {
                Interlocked.Decrement(ref runningExecutions);
                RaiseCanExecuteChanged();
            }
        }

        protected abstract bool CanExecuteImpl(object parameter);

        protected abstract Task ExecuteAsyncImpl(object parameter);
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase
    {
        private readonly Func<Task> execute;
        private readonly Func<bool> canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        protected override bool CanExecuteImpl(object parameter) => canExecute?.Invoke() ?? true;

        protected override Task ExecuteAsyncImpl(object parameter) => execute();
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase
    {
        private readonly Func<T, Task> execute;
        private readonly Func<T, bool> canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        protected override bool CanExecuteImpl(object parameter) => canExecute?.Invoke(Cast<T>(parameter)) ?? true;

        protected override Task ExecuteAsyncImpl(object parameter) => execute(Cast<T>(parameter));
    }
}
