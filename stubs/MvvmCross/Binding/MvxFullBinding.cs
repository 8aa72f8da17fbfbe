// Replacement for MvvmCross.Binding.Bindings: one binding between a source path on the data context (followed through
// INotifyPropertyChanged at every step) and a target binding, with converter, fallback value and mode.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Logging;

namespace MvvmCross.Binding.Bindings
{
    public class MvxBindingDescription
    {
        public string TargetName { get; set; }

        public string SourcePath { get; set; }

        public IMvxValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        public object FallbackValue { get; set; }

        public MvxBindingMode Mode { get; set; }
    }

    public interface IMvxUpdateableBinding : IDisposable
    {
        object DataContext { get; set; }
    }

    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly MvxBindingDescription description;
        private readonly IMvxTargetBinding targetBinding;
        private readonly MvxBindingMode mode;
        private MvxSourcePath source;
        private object dataContext;
        private bool isUpdatingSource;

        public MvxFullBinding(object target, MvxBindingDescription description, IMvxTargetBindingFactoryRegistry registry)
        {
            this.description = description;
            if (!registry.TryCreateBinding(target, description.TargetName, out targetBinding))
            {
                MvxLogHost.Warn($"MvxBind: no target '{description.TargetName}' on {target?.GetType().Name}");
                return;
            }
            mode = description.Mode != MvxBindingMode.Default ? description.Mode
                : targetBinding.DefaultMode != MvxBindingMode.Default ? targetBinding.DefaultMode : MvxBindingMode.OneWay;
            if (mode == MvxBindingMode.TwoWay || mode == MvxBindingMode.OneWayToSource)
            {
                targetBinding.SubscribeToEvents();
                targetBinding.ValueChanged += OnTargetValueChanged;
            }
        }

        public object DataContext
        {
            get => dataContext;
            set
            {
                dataContext = value;
                source?.Dispose();
                if (targetBinding == null)
                    return;
                var follow = mode == MvxBindingMode.OneWay || mode == MvxBindingMode.TwoWay;
                source = new MvxSourcePath(value, description.SourcePath, follow ? UpdateTarget : (Action)null);
                if (mode != MvxBindingMode.OneWayToSource)
                    UpdateTarget();
            }
        }

        public void Dispose()
        {
            source?.Dispose();
            if (targetBinding == null)
                return;
            targetBinding.ValueChanged -= OnTargetValueChanged;
            targetBinding.Dispose();
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return System.Convert.ToString(value, CultureInfo.CurrentUICulture);
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsEnum ? Enum.Parse(underlying, value.ToString()) : System.Convert.ChangeType(value, underlying, CultureInfo.CurrentUICulture);
        }

        private void UpdateTarget()
        {
            if (isUpdatingSource)
                return;
            try
            {
                var value = source.TryGetValue(out var sourceValue) ? Convert(sourceValue) : MvxBindingConstant.UnsetValue;
                if (value == MvxBindingConstant.UnsetValue)
                    value = description.FallbackValue;
                targetBinding.SetValue(ConvertTo(value, targetBinding.TargetType));
            }
            catch (Exception e)
            {
                MvxLogHost.Error(e, $"MvxBind: failed to set '{description.TargetName}' from '{description.SourcePath}'");
            }
        }

        private object Convert(object value) => description.Converter == null ? value
            : description.Converter.Convert(value, targetBinding.TargetType, description.ConverterParameter, CultureInfo.CurrentUICulture);

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (source == null)
                return;
            var value = description.Converter == null ? e.Value
                : description.Converter.ConvertBack(e.Value, source.ValueType, description.ConverterParameter, CultureInfo.CurrentUICulture);
            if (value == MvxBindingConstant.UnsetValue)
                return;
            isUpdatingSource = true;
            try
            {
                source.SetValue(value);
            }
            catch (Exception ex)
            {
                MvxLogHost.Error(ex, $"MvxBind: failed to set '{description.SourcePath}' from '{description.TargetName}'");
            }
            finally
            {
                isUpdatingSource = false;
            }
        }
    }

    // A dotted property path ("" or "." is the data context itself); when followed, any change along it reports.
    internal sealed class MvxSourcePath : IDisposable
    {
        private readonly object root;
        private readonly string[] names;
        private readonly Action changed;
        private readonly List<(INotifyPropertyChanged Source, string Name)> observed = new List<(INotifyPropertyChanged, string)>();

        public MvxSourcePath(object root, string path, Action changed)
        {
            this.root = root;
            // Only dotted property names are read here, and indexed properties are never matched.
            // MvvmCross also accepts indexer steps such as Items[0], which here find no property
            // and leave the value unset.
            names = string.IsNullOrEmpty(path) || path == "." ? Array.Empty<string>() : path.Split('.');
            this.changed = changed;
            if (changed != null)
                Observe();
        }

        public Type ValueType => names.Length == 0 ? root?.GetType()
            : TryWalk(names.Length - 1, out var parent) && parent != null ? Property(parent, names[^1])?.PropertyType : null;

        public bool TryGetValue(out object value) => TryWalk(names.Length, out value);

        public void SetValue(object value)
        {
            if (names.Length == 0 || !TryWalk(names.Length - 1, out var parent) || parent == null)
                return;
            var property = Property(parent, names[^1]);
            property?.SetValue(parent, MvxFullBinding.ConvertTo(value, property.PropertyType));
        }

        public void Dispose()
        {
            foreach (var (source, _) in observed)
                source.PropertyChanged -= OnPropertyChanged;
            observed.Clear();
        }

        private bool TryWalk(int depth, out object value)
        {
            value = root;
            if (root == null)
                return false;
            for (var i = 0; i < depth; i++)
            {
                var property = value == null ? null : Property(value, names[i]);
                if (property == null || !TryRead(property, value, out value))
                {
                    value = null;
                    return false;
                }
            }
            return true;
        }

        private void Observe()
        {
            Dispose();
            var current = root;
            for (var i = 0; i < names.Length && current != null; i++)
            {
                if (current is INotifyPropertyChanged notifying)
                {
                    // This subscription is strong, so the source keeps the path and its binding
                    // alive until Dispose, whereas MvvmCross subscribes weakly.
                    notifying.PropertyChanged += OnPropertyChanged;
                    observed.Add((notifying, names[i]));
                }
                current = Property(current, names[i]) is { } property && TryRead(property, current, out var next) ? next : null;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!observed.Any(o => o.Source == sender && (string.IsNullOrEmpty(e.PropertyName) || o.Name == e.PropertyName)))
                return;
            Observe();
            changed();
        }

        // A getter that throws leaves the value unset, as MvvmCross logs and skips it.
        private static bool TryRead(PropertyInfo property, object instance, out object value)
        {
            try
            {
                value = property.GetValue(instance);
                return true;
            }
            catch (TargetInvocationException)
            {
                value = null;
                return false;
            }
        }

        private static PropertyInfo Property(object instance, string name)
            => instance.GetType().GetProperties().FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
    }
}
