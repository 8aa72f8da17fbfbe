// Replacement for CheeseBind: Cheeseknife.Bind fills the [BindView(id)] fields and properties of a target (its own and
// its base classes') with the views of that id found in the activity or view, and wires its [OnClick(id)] methods
// (object sender, EventArgs e) to those views' Click; Reset undoes both. Binding a target again replaces its wiring.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.App;
using Android.Views;

namespace CheeseBind
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class BindViewAttribute : Attribute
    {
        public BindViewAttribute(int id) { Id = id; }

        public int Id { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OnClickAttribute : Attribute
    {
        public OnClickAttribute(int id) { Id = id; }

        public int Id { get; }
    }

    public static class Cheeseknife
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly ConditionalWeakTable<object, List<Action>> unbinders = new ConditionalWeakTable<object, List<Action>>();

        public static void Bind(Activity target) => Bind(target, target.FindViewById);

        public static void Bind(object target, Activity source) => Bind(target, source.FindViewById);

        public static void Bind(object target, View source) => Bind(target, source.FindViewById);

        public static void Reset(object target)
        {
            if (!unbinders.TryGetValue(target, out var undo))
                return;
            unbinders.Remove(target);
            foreach (var action in undo)
                action();
        }

        static void Bind(object target, Func<int, View> find)
        {
            Reset(target);
            var undo = new List<Action>();
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                foreach (var member in type.GetFields(Members).Cast<MemberInfo>().Concat(type.GetProperties(Members)))
                {
                    var bind = member.GetCustomAttribute<BindViewAttribute>();
                    if (bind == null)
                        continue;
                    var memberType = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
                    var view = find(bind.Id);
                    if (view != null && !memberType.IsInstanceOfType(view))
                        throw new InvalidCastException($"Cheeseknife: view {bind.Id} is a {view.GetType().Name}, which cannot go in {type.Name}.{member.Name} ({memberType.Name}).");
                    SetValue(member, target, view);
                    undo.Add(() => SetValue(member, target, null));
                }
                foreach (var method in type.GetMethods(Members))
                {
                    var click = method.GetCustomAttribute<OnClickAttribute>();
                    var view = click == null ? null : find(click.Id);
                    if (view == null)
                        continue;
                    EventHandler handler = (sender, e) => Invoke(method, target, sender, e);
                    view.Click += handler;
                    undo.Add(() => view.Click -= handler);
                }
            }
            unbinders.Add(target, undo);
        }

        static void Invoke(MethodInfo method, object target, object sender, EventArgs e)
        {
            try
            {
                method.Invoke(target, new[] { sender, e });
            }
            catch (TargetInvocationException error)
            {
                ExceptionDispatchInfo.Capture(error.InnerException).Throw();
            }
        }

        static void SetValue(MemberInfo member, object target, View value)
        {
            if (member is FieldInfo field)
                field.SetValue(target, value);
            else
                ((PropertyInfo)member).SetValue(target, value);
        }
    }
}
