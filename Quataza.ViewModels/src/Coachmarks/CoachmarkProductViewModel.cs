/*
 * Empty view model deriving from BaseViewModel. Its parameterless constructor uses the base
 * constructor that resolves the navigation service from the MvvmCross IoC container. It therefore
 * has the shared commands, busy tracking and analytics without any members of its own.
 */
#region CoachmarkProductViewModel
using System.Runtime.CompilerServices;
using Acr.UserDialogs;
using Ikotools.Shared.Mvvm;
using Ikotools.Shared.Mvvm.Extensions;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Quataza.Interop.Analytics;
using Quataza.Interop.Products;
using Quataza.Interop.Translations;
using Quataza.Interop.User;
using Quataza.Models.Messages;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Products;
using Xamarin.Essentials;
#endregion
namespace Quataza.ViewModels.Coachmarks
{
    public class CoachmarkProductViewModel : BaseViewModel
    {
        public CoachmarkProductViewModel()
        {

        }
    }
    
}
