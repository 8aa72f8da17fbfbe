// Replacement for MvvmCross.Binding.BindingContext: a view's bindings share its data context (the view model);
// CreateBindingSet().Bind(view).For(name).To(vm => vm.Path).CommandParameter(x) then Apply() binds in code.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.ValueConverters;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }
        void RegisterBinding(IMvxUpdateableBinding binding);
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<IMvxUpdateableBinding> bindings = new List<IMvxUpdateableBinding>();
        private object dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            this.dataContext = dataContext;
        }

        public virtual object DataContext
        {
            get => dataContext;
            // Setting the data context here only passes the new value to each registered binding
            // and raises no DataContextChanged event, unlike MvvmCross's binding context, which
            // raises one when the data context changes.
            set
            {
                dataContext = value;
                foreach (var binding in bindings)
                    binding.DataContext = value;
            }
        }

        public virtual void RegisterBinding(IMvxUpdateableBinding binding)
        {
            binding.DataContext = dataContext;
            bindings.Add(binding);
        }

        public virtual void ClearAllBindings()
        {
            foreach (var binding in bindings)
                binding.Dispose();
            bindings.Clear();
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner)
            where TOwner : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwner, TSource>(owner);
    }

    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner owner;
        private readonly List<(object Target, MvxBindingDescription Description)> pending = new List<(object, MvxBindingDescription)>();

        public MvxFluentBindingDescriptionSet(TOwner owner)
        {
            this.owner = owner;
        }

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target) where TTarget : class
        {
            var fluent = new MvxFluentBindingDescription<TTarget, TSource>();
            pending.Add((target, fluent.Description));
            return fluent;
        }

        public void Apply()
        {
            var registry = Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>();
            foreach (var (target, description) in pending)
                owner.BindingContext.RegisterBinding(new MvxFullBinding(target, description, registry));
            pending.Clear();
        }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> where TTarget : class
    {
        internal MvxBindingDescription Description { get; } = new MvxBindingDescription();

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetName)
        {
            Description.TargetName = targetName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePath)
        {
            Description.SourcePath = sourcePath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty) => To(PathOf(sourceProperty.Body));

        public MvxFluentBindingDescription<TTarget, TSource> CommandParameter(object parameter)
        {
            Description.Converter = new MvxCommandParameterValueConverter();
            Description.ConverterParameter = parameter;
            return this;
        }

        private static string PathOf(Expression expression) => expression switch
        {
            UnaryExpression unary => PathOf(unary.Operand),
            MemberExpression { Expression: ParameterExpression } member => member.Member.Name,
            MemberExpression member => PathOf(member.Expression) + "." + member.Member.Name,
            _ => string.Empty
        };
    }
}
