// Replacement for MvvmCross.Binding.ValueConverters' CommandParameter: the bound command runs with a fixed parameter.
using System;
using System.Globalization;
using System.Windows.Input;
using MvvmCross.Converters;

namespace MvvmCross.Binding.ValueConverters
{
    public class MvxCommandParameterValueConverter : MvxValueConverter<ICommand, ICommand>
    {
        protected override ICommand Convert(ICommand value, Type targetType, object parameter, CultureInfo culture)
            => value == null ? null : new MvxWrappingCommand(value, parameter);
    }

    public class MvxWrappingCommand : ICommand
    {
        private readonly ICommand wrapped;
        private readonly object parameter;

        public MvxWrappingCommand(ICommand wrapped, object parameter)
        {
            this.wrapped = wrapped;
            this.parameter = parameter;
        }

        public event EventHandler CanExecuteChanged
        {
            add => wrapped.CanExecuteChanged += value;
            remove => wrapped.CanExecuteChanged -= value;
        }

        public bool CanExecute(object ignored) => wrapped.CanExecute(parameter);

        public void Execute(object ignored) => wrapped.Execute(parameter);
    }
}
