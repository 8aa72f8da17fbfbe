/*
 * Place search panel for the store locator that keeps a distance slider and a search field in step
 * with the view model. The slider is synced both ways: a user move writes DistanceSliderValue, and
 * a change to that property moves the slider. Focus on the search field drives the soft keyboard.
 * The lifecycle methods request focus on resume and clear it on pause and stop, while start and
 * stop switch the window's soft-input mode between visible and hidden.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CheeseBind;
using MvvmCross.Commands;
using System;
using Quataza.Content.Managers;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.StoreLocator;



namespace Quataza.Droid.Views.StoreLocator
{
    public class SearchPlaceFragment : BaseFragment<SearchPlaceViewModel>
    {
        [BindView(Resource.Id.searchTextField)]
        EditText textSearch;

        [BindView(Resource.Id.seekBar)]
        SeekBar distanceSeekBar;

        protected override int LayoutId => Resource.Layout.SearchPlaceFragment;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SubscribeToPropertyChanged();

            // The slider may be absent from the layout; in that case only the search field is
            // wired.
            if(distanceSeekBar != null)
            {
                distanceSeekBar.ProgressChanged += DistanceSeekBarProgressChanged;

                if (ViewModel != null)
                {
                    distanceSeekBar.Progress = ViewModel.DistanceSliderValue / 1;
                }
            }
            textSearch.FocusChange += TextSearch_FocusChange;

            return view;
        }

        private void TextSearch_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Gaining focus shows the keyboard implicitly; losing focus hides it only if it was
            // shown implicitly, which matches the ImplicitOnly flag.
            InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            if (e.HasFocus)
            {
                imm.ShowSoftInput(textSearch, ShowFlags.Implicit);
            }
            else
            {
                imm.HideSoftInputFromWindow(textSearch.WindowToken, HideSoftInputFlags.ImplicitOnly);
            }
        }

        protected override void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            if (e.PropertyName == nameof(ViewModel.SelectedPlaceInfo))
            {
                // Choosing a place drops focus from the search field, which hides the keyboard
                // through TextSearch_FocusChange.
                textSearch.ClearFocus();
            }
            if (e.PropertyName.Equals(nameof(ViewModel.DistanceSliderValue)))
            {
                distanceSeekBar.Progress = ViewModel.DistanceSliderValue;
            }
        }

        private void DistanceSeekBarProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            if(ViewModel != null)
            {
                ViewModel.DistanceSliderValue = e.Progress;
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            textSearch.RequestFocus();
        }

        public override void OnPause()
        {
            textSearch.ClearFocus();
            
            base.OnPause();
        }

        public override void OnStart()
        {
            base.OnStart();

            Activity.Window.SetSoftInputMode(Android.Views.SoftInput.StateVisible);
        }

        public override void OnStop()
        {
            textSearch.ClearFocus();
            // Resets the host activity's window so the keyboard stays hidden and the layout is not
            // resized once this fragment stops.
            Activity.Window.SetSoftInputMode(SoftInput.AdjustNothing | SoftInput.StateHidden);
            base.OnStop();
        }
    }
}
