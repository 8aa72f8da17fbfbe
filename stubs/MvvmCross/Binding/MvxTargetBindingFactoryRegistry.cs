// Replacement for MvvmCross.Binding.Bindings.Target.Construction: finds the target binding for (view, name): the custom
// binding registered for the view's closest type, else a property or event of that name.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterFactory(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory);
        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), Func<object, IMvxTargetBinding>> factories = new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public void RegisterFactory(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory)
            => factories[(targetType, targetName)] = factory;

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            if (target == null || string.IsNullOrEmpty(targetName))
                return false;
            var type = target.GetType();
            var factory = TypeAndAncestors(type)
                .Select(t => factories.TryGetValue((t, targetName), out var f) ? f : null)
                .FirstOrDefault(f => f != null);
            if (factory != null)
                binding = factory(target);
            else if (type.GetProperties().FirstOrDefault(p => p.Name == targetName && p.GetIndexParameters().Length == 0) is { } property)
                binding = new MvxPropertyInfoTargetBinding(target, property);
            else if (type.GetEvent(targetName) is { } targetEvent)
                binding = new MvxEventCommandTargetBinding(target, targetEvent);
            return binding != null;
        }

        private static IEnumerable<Type> TypeAndAncestors(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
            foreach (var implemented in type.GetInterfaces())
                yield return implemented;
        }
    }

    public static class MvxTargetBindingFactoryRegistryExtensions
    {
        public static void RegisterCustomBindingFactory<TView>(this IMvxTargetBindingFactoryRegistry registry, string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class
            => registry.RegisterFactory(typeof(TView), customName, target => creator((TView)target));
    }
}
