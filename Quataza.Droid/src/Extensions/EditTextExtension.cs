/*
 * Shows the soft keyboard without needing a view or activity, by asking the input method service,
 * looked up through the application context, to appear.
 */
using Quataza.Droid.MVVMCross.Presenter;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Quataza.Content.Translations;
using Quataza.Models;
using Quataza.ViewModels.Products;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Graphics;
using MvvmCross.Plugin.Color;
using Quataza.Models.Constants;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using MvvmCross.DroidX.RecyclerView;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using MvvmCross.AdvancedRecyclerView.Adapters;
using AndroidX.CardView.Widget;
using Plugin.CurrentActivity;
using Android.Content.Res;
using Acr.UserDialogs;
using Android.InputMethodServices;
using Android.Views.InputMethods;

namespace Quataza.Droid.Extensions
{
    public static class EditTextExtension
    {
        public static void ShowKeyboard()
        {
            // The cast keeps a null service result as null, and the null-conditional call below
            // then does nothing.
            var imm = (InputMethodManager)Android.App.Application.Context.GetSystemService(Android.App.Application.InputMethodService);
            // Because no view is passed, no particular field is focused; Forced asks for the
            // keyboard even when the system would not show it unprompted.
            imm?.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
        }
    }
}
