/*
 * Checks camera access and, when it is missing, can offer to send the user to the app's system
 * settings. CheckCameraPermission first asks the platform for the camera permission, and only a
 * Granted result gives true. With askUserIfNeeded set, it shows a translated confirm dialog
 * through IUserDialogs and opens the settings page if the user agrees. Every other path, including
 * any exception, ends in false.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using Quataza.Interop.Translations;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Helpers
{
    public static class CameraPermission
    {
        public static async Task<bool> CheckCameraPermission(bool askUserIfNeeded= false)
        {
            try
            {
                PermissionStatus permission = await Permissions.RequestAsync<Permissions.Camera>();

                if (permission == PermissionStatus.Granted)
                {
                    return true;
                }
            

                if (askUserIfNeeded)
                {
                    // If no dialog service is registered, the dialog is skipped and the method
                    // falls through to false.
                    if (Mvx.IoCProvider.TryResolve<IUserDialogs>(out var userDialogs))
                    {
                        Mvx.IoCProvider.TryResolve<ITranslationProvider>(out var translationProvider);

                        var config = new ConfirmConfig
                        {
                            Title = translationProvider.GetString("camera_permission_title"),
                            Message = translationProvider.GetString("camera_permission_content"),
                            OkText = translationProvider.GetString("camera_permission_ok"),
                            CancelText = translationProvider.GetString("camera_permission_cancel")
                        };

                        bool userNeedAccessToSetting=false;

                        try
                        {
                            // If the dialog throws, the flag stays false, so the settings page is
                            // not opened.
                            userNeedAccessToSetting= await userDialogs.ConfirmAsync(config);
                        }
                        catch(Exception e)
                        {
                            Console.WriteLine($"CheckCameraPermission error {e}");
                        }

                        if (userNeedAccessToSetting)
                        {
                            try
                            {
                                AppInfo.ShowSettingsUI();
                            }
                            catch(Exception e)
                            {
                                Console.WriteLine($"Access to settings error {e}");
                            }

                            // Opening settings does not grant the permission, so false is returned
                            // here too and the caller has to check again later.
                            return false;

                        }
                    }

                }
            }
            catch (Exception e)
            {
                Console.WriteLine($"Warning CameraPermission {e} ");
                return false;
            }

            return false;
        }

    }
    
}
