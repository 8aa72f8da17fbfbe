// Replacement for MvvmCross.Platforms.Android.Presenters: shows a view model request with the view (in the view assemblies)
// made for its view model type: an activity is started with the request kept for it, a fragment replaces the content of the
// current activity's container, a dialog fragment is shown over it. Close finishes the activity or removes / dismisses the
// fragment showing the view model. Views without a presentation attribute get the default one for their kind.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Fragment.App;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Activity = Android.App.Activity;
using Application = Android.App.Application;

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : MvxViewPresenter, IMvxAndroidViewPresenter
    {
        private Dictionary<Type, Type> viewTypes;

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            AndroidViewAssemblies = androidViewAssemblies;
        }

        protected IEnumerable<Assembly> AndroidViewAssemblies { get; }

        protected virtual Activity CurrentActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        public override Task<bool> Show(MvxViewModelRequest request)
        {
            var view = GetViewType(request.ViewModelType);
            if (view == null)
            {
                MvxAndroidLog.Warn($"No view found for {request.ViewModelType}");
                return Task.FromResult(false);
            }
            return GetPresentationAttribute(view) switch
            {
                MvxDialogFragmentPresentationAttribute dialog => ShowDialogFragment(view, dialog, request),
                MvxFragmentPresentationAttribute fragment => ShowFragment(view, fragment, request),
                var attribute => ShowActivity(view, (MvxActivityPresentationAttribute)attribute, request)
            };
        }

        public override Task<bool> Close(IMvxViewModel viewModel)
        {
            foreach (var activity in Mvx.IoCProvider.Resolve<MvxAndroidLifetimeMonitor>().Activities.Reverse())
            {
                if (activity is FragmentActivity host && CloseFragment(host.SupportFragmentManager, viewModel))
                    return Task.FromResult(true);
                if (activity is IMvxAndroidView view && view.ViewModel == viewModel)
                {
                    activity.Finish();
                    return Task.FromResult(true);
                }
            }
            return Task.FromResult(false);
        }

        // The view whose MvxActivity<T>, MvxFragment<T> or MvxDialogFragment<T> base names this view model type.
        protected virtual Type GetViewType(Type viewModelType)
        {
            // Built once, on the first lookup, from the listed assemblies. Only a view's
            // MvxActivity, MvxFragment or MvxDialogFragment generic base counts, so a view that
            // MvvmCross would match by naming convention or by a view-for attribute is not found
            // here. When two views name the same view model, the first one enumerated wins.
            viewTypes ??= AndroidViewAssemblies
                .SelectMany(a => a.ExceptionSafeGetTypes())
                .Where(t => !t.IsAbstract && typeof(IMvxAndroidView).IsAssignableFrom(t))
                .Select(t => (View: t, ViewModel: ViewModelTypeOf(t)))
                .Where(p => p.ViewModel != null)
                .GroupBy(p => p.ViewModel)
                .ToDictionary(g => g.Key, g => g.First().View);
            return viewTypes.TryGetValue(viewModelType, out var view) ? view : null;
        }

        protected virtual MvxBasePresentationAttribute GetPresentationAttribute(Type view)
            => view.GetCustomAttribute<MvxBasePresentationAttribute>(true)
                ?? (typeof(DialogFragment).IsAssignableFrom(view) ? new MvxDialogFragmentPresentationAttribute()
                    : typeof(Fragment).IsAssignableFrom(view) ? new MvxFragmentPresentationAttribute()
                    : new MvxActivityPresentationAttribute());

        protected virtual Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var context = (Context)CurrentActivity ?? Application.Context;
            var intent = new Intent(context, view);
            if (!(context is Activity))
                intent.AddFlags(ActivityFlags.NewTask);
            MvxViewModelRequests.Put(intent, request);
            context.StartActivity(intent);
            return Task.FromResult(true);
        }

        protected virtual Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            // A fragment is shown only in the current activity, and only when that activity is a
            // FragmentActivity; otherwise Show gives false. The stub's attribute has no host
            // activity, whereas MvvmCross's fragment attribute can name a host activity view model
            // type and shows that activity first when needed.
            if (!(CurrentActivity is FragmentActivity host))
                return Task.FromResult(false);
            var transaction = host.SupportFragmentManager.BeginTransaction()
                .Replace(attribute.FragmentContentId, (Fragment)CreateView(view, request), view.FullName);
            if (attribute.AddToBackStack)
                transaction.AddToBackStack(view.FullName);
            transaction.Commit();
            return Task.FromResult(true);
        }

        protected virtual Task<bool> ShowDialogFragment(Type view, MvxDialogFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            if (!(CurrentActivity is FragmentActivity host))
                return Task.FromResult(false);
            var dialog = (DialogFragment)CreateView(view, request);
            dialog.Cancelable = attribute.Cancelable;
            dialog.Show(host.SupportFragmentManager, view.FullName);
            return Task.FromResult(true);
        }

        private static object CreateView(Type view, MvxViewModelRequest request)
        {
            var instance = (IMvxAndroidView)Activator.CreateInstance(view);
            instance.ViewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request);
            return instance;
        }

        private static bool CloseFragment(FragmentManager manager, IMvxViewModel viewModel)
        {
            foreach (var fragment in manager.Fragments)
            {
                if (fragment is IMvxAndroidView view && view.ViewModel == viewModel)
                {
                    if (fragment is DialogFragment dialog && dialog.ShowsDialog)
                        dialog.DismissAllowingStateLoss();
                    else
                        manager.BeginTransaction().Remove(fragment).CommitAllowingStateLoss();
                    return true;
                }
                if (CloseFragment(fragment.ChildFragmentManager, viewModel))
                    return true;
            }
            return false;
        }

        private static Type ViewModelTypeOf(Type view)
        {
            for (var t = view; t != null; t = t.BaseType)
                if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(MvxActivity<>)
                    || t.GetGenericTypeDefinition() == typeof(Views.Fragments.MvxFragment<>)
                    || t.GetGenericTypeDefinition() == typeof(Views.Fragments.MvxDialogFragment<>)))
                    return t.GetGenericArguments()[0];
            return null;
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public abstract class MvxBasePresentationAttribute : Attribute
    {
    }

    public class MvxActivityPresentationAttribute : MvxBasePresentationAttribute
    {
    }

    public class MvxFragmentPresentationAttribute : MvxBasePresentationAttribute
    {
        public int FragmentContentId { get; set; } = global::Android.Resource.Id.Content;

        public bool AddToBackStack { get; set; }
    }

    public class MvxDialogFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public bool Cancelable { get; set; } = true;
    }
}
