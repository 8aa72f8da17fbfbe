/*
 * Base for MvvmCross fragments typed to a view model, with the same inflate-and-bind, weak
 * property-changed subscription and OnDestroy cleanup as the dialog base. It also turns a
 * UserVisibleHint of true on an already visible fragment into a FragmentAppeared call that
 * subclasses override.
 */
using System.ComponentModel;
using Android.OS;
using Android.Views;
using CheeseBind;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;

namespace Quataza.Droid.Views.Base
{
    public abstract class BaseFragment<T> : MvxFragment<T> where T : MvxViewModel
    {
        private System.IDisposable propertyChangedToken;

        protected abstract int LayoutId { get; }
        
        protected bool UsesCheeseknife{get;private set;}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view =
                this.BindingInflate(LayoutId, null);
            InjectCheese(view);
            return (view);
        }

        public override bool UserVisibleHint
        {
            get
            { 
                return base.UserVisibleHint;
            }
            set
            {
                base.UserVisibleHint = value;
                // Both conditions are needed: a hint set while the fragment is not yet visible, or
                // a hint of false, does not count as appearing.
                if(IsVisible && value)
                    FragmentAppeared();    
            }
        }

        public virtual void FragmentAppeared()
        {

        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Disposing the token ends the view-model subscription; a null token means
            // SubscribeToPropertyChanged was never called.
            propertyChangedToken?.Dispose();
            
            if (UsesCheeseknife) Cheeseknife.Reset(this);
        }

        protected void SubscribeToPropertyChanged()
        {
            propertyChangedToken = ((INotifyPropertyChanged) ViewModel)
                .WeakSubscribe(OnViewModelPropertyChanged);
        }

        protected virtual void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        
        protected void InjectCheese(View view)
        {
            Cheeseknife.Bind(this, view);
            UsesCheeseknife = true; 
        }
    }
}
