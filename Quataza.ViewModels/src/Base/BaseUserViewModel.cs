/*
 * Base class for view models that show login state. UserIsLoggedIn and UserIsNotLoggedIn read the
 * current state from IUserLogic on every access. The constructor subscribes to the login, logout
 * and session-expiry messages, and each message raises change notifications for both properties so
 * bindings read the state again. ViewDestroy disposes the three subscriptions.
 */
using Quataza.Interop.Synchronization;
using Quataza.Interop.Translations;
using Quataza.Interop.Analytics;
using Quataza.Models.Consumer;
using Quataza.Models.Synchronization;
using System;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using Quataza.Interop.User;
using Quataza.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace Quataza.ViewModels.Base
{
    public abstract class BaseUserViewModel : BaseViewModel
    {
        #region Fields

        readonly IUserLogic userLogic;
        readonly MvxSubscriptionToken loginSub;
        readonly MvxSubscriptionToken logoutSub;
        readonly MvxSubscriptionToken expireSub;

        #endregion

        #region Public Properties

        public bool UserIsLoggedIn
        {
            get => userLogic.IsLoggedIn;
        }

        public bool UserIsNotLoggedIn
        {
            get => !userLogic.IsLoggedIn;
        }

        #endregion

        #region Constructor

        public BaseUserViewModel(IUserLogic userLogic, IMvxNavigationService navigationService, IMvxMessenger messenger) : base(navigationService)
        {
            this.userLogic = userLogic;
            // The tokens are kept in fields so that ViewDestroy can dispose them and end the
            // subscriptions. All three handlers do the same work, because any of the messages can
            // change the login state.
            this.loginSub = messenger.Subscribe<UserLoggedInMessage>((mess) =>
            {
                RaisePropertyChanged(nameof(UserIsLoggedIn));
                RaisePropertyChanged(nameof(UserIsNotLoggedIn));
            });
            this.logoutSub = messenger.Subscribe<UserLogoutMessage>((mess) =>
            {
                RaisePropertyChanged(nameof(UserIsLoggedIn));
                RaisePropertyChanged(nameof(UserIsNotLoggedIn));
            });
            this.expireSub = messenger.Subscribe<UserSessionExpiredMessage>((mess) =>
            {
                RaisePropertyChanged(nameof(UserIsLoggedIn));
                RaisePropertyChanged(nameof(UserIsNotLoggedIn));
            });
        }

        #endregion

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // The base teardown runs first, then the subscriptions are released, so no message
            // refreshes this view model after its view is gone.
            loginSub?.Dispose();
            logoutSub?.Dispose();
            expireSub?.Dispose();
        }
    }
}
