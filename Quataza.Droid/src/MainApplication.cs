/*
 * Android application entry point. After the base setup runs, it records the phone's region and
 * language in lowercase for the locale helpers, then initialises the current-activity plugin,
 * Firebase, user dialogs and the JalriNor SDK.
 */
using System;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using AndroidX.AppCompat.App;
using Com.Bear.Common.Sdk;
using Firebase;

using Plugin.CurrentActivity;
using Quataza.Models.Constants;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross;

namespace Quataza.Droid
{
    [Application]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        public MainApplication(IntPtr intPtr, Android.Runtime.JniHandleOwnership jni) : base(intPtr, jni)
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();
            // PhoneRegion is read by ContextLocaleHelper and TranslationAndroidProvider; it is
            // stored lowercase, and both helpers lowercase it again before matching.
            SystemConstants.PhoneRegion = Resources.Configuration.Locale.Country.ToLower();
            SystemConstants.PhoneLanguage = Resources.Configuration.Locale.Language.ToLower();
            Console.WriteLine("ANDROID PHONE LOCAL COUNTRY " + SystemConstants.PhoneRegion);
            Console.WriteLine("ANDROID PHONE LOCAL LANGUAGE " + SystemConstants.PhoneLanguage);

            CrossCurrentActivity.Current.Init(this);
            FirebaseApp.InitializeApp(ApplicationContext);
            UserDialogs.Init(this);
            JalriNor.GetInstance(this).Init("YOUR_JALRINOR_KEY");
        }
    }
}
