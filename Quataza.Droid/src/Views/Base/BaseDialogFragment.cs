/*
 * Base for MvvmCross dialog fragments typed to a view model: OnCreateView inflates the subclass's
 * LayoutId with data binding and binds Cheeseknife fields into it, OnStart widens the dialog
 * window, and OnDestroy undoes both the optional property-changed subscription and the Cheeseknife
 * binding. Subclasses call SubscribeToPropertyChanged once the view model exists and override
 * OnViewModelPropertyChanged to react.
 */
using System.ComponentModel;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using CheeseBind;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;

namespace Quataza.Droid.Views.Base
{
    public abstract class BaseDialogFragment<T> : MvxDialogFragment<T> where T : MvxViewModel
    {
        /// <summary>
        /// Held so the weak subscription made in SubscribeToPropertyChanged stays alive until
        /// OnDestroy disposes it; null when no subclass subscribed.
        /// </summary>
        private System.IDisposable propertyChangedToken;

        protected abstract int LayoutId { get; }
        
        protected bool UsesCheeseknife { get; private set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view =
                this.BindingInflate(LayoutId, null);
            InjectCheese(view);
            return (view);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Runs after base.OnStart so the full-width, content-height window layout is applied
            // to the dialog.
            Dialog?.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        protected void SubscribeToPropertyChanged()
        {
            propertyChangedToken = ((INotifyPropertyChanged) ViewModel)
                .WeakSubscribe(OnViewModelPropertyChanged);
        }

        protected virtual void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        
        protected void MakeTransparent()
        {
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
        }
        
        protected void InjectCheese(View view)
        {
            Cheeseknife.Bind(this, view);
            // Set only after Bind returns, so OnDestroy resets only a binding that was made.
            UsesCheeseknife = true; 
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();
            propertyChangedToken?.Dispose();
            
            if (UsesCheeseknife) Cheeseknife.Reset(this);
        }
    }
}
