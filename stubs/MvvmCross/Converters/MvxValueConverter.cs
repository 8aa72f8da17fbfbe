// Replacement for MvvmCross.Converters: value converters, and the registry that finds them by name
// (the class name without a leading "Mvx" and a trailing "ValueConverter"/"Converter").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using MvvmCross.Binding;
using MvvmCross.IoC;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) => MvxBindingConstant.UnsetValue;

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => MvxBindingConstant.UnsetValue;
    }

    public abstract class MvxValueConverter<TFrom, TTo> : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is TFrom || value == null ? Convert((TFrom)(value ?? default(TFrom)), targetType, parameter, culture) : MvxBindingConstant.UnsetValue;

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is TTo || value == null ? ConvertBack((TTo)(value ?? default(TTo)), targetType, parameter, culture) : MvxBindingConstant.UnsetValue;

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
        void AddOrOverwriteFrom(Assembly assembly);
        IMvxValueConverter Find(string name);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> converters = new Dictionary<string, IMvxValueConverter>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter) => converters[name] = converter;

        public void AddOrOverwriteFrom(Assembly assembly)
        {
            foreach (var type in assembly.ExceptionSafeGetTypes().Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t)
                && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null))
                AddOrOverwrite(Regex.Replace(type.Name, "^Mvx|(Value)?Converter$", string.Empty), (IMvxValueConverter)Activator.CreateInstance(type));
        }

        public IMvxValueConverter Find(string name) => converters.TryGetValue(name, out var converter) ? converter : null;
    }
}
