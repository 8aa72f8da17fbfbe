/*
 * Handles the contact form's submit command. It first checks every item flagged for an error; if
 * any are found, it shows one row per distinct message and stops. Otherwise it builds a JSON
 * object from the input items, nesting those that name a parent under one object per parent, and
 * posts it through the help service. A failed reply with two error messages is read for field
 * errors that are shown as rows, and a successful reply completes the close result and closes the
 * view model.
 */
using Quataza.Logic.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Diagnostic;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross;
using MvvmCross.Commands;
using Newtonsoft.Json.Linq;
using Refit;
using Refit.Insane.PowerPack.Data;
using Quataza.Interop.Help;
using Quataza.Interop.Services;
using Quataza.Models;
using Quataza.Models.Assistance;
using Quataza.Models.Constants;
using Quataza.ViewModels.Assistance.WebForm;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Assistance
{
    partial class ContactFormViewModel
    {
        async private Task SubmitCommandExecute()
        {
            Console.WriteLine("SubmitCommandExecute");
            AnalyticsHandler.LogCTAEvent("Contact form sent");

            #region Validation

            var itemsWithError = Items.Where(it => it.ShouldShowError);
            var messages = new List<string>();

            foreach (var item in itemsWithError)
            {
                var errorMessage = item.Model?.RequiredErrorMessage;
                Console.WriteLine(errorMessage);

                // The message falls back in order: the item's own text, then its group's, then the
                // generic text, which is added only while nothing else has been collected. A text
                // already collected also falls through, so no message appears twice.
                if (!string.IsNullOrEmpty(errorMessage) && !messages.Contains(errorMessage))
                    messages.Add(errorMessage);
                else
                {
                    errorMessage = (item.Group as WebFormField)?.RequiredErrorMessage;
                    if (!string.IsNullOrEmpty(errorMessage) && !messages.Contains(errorMessage))
                        messages.Add(errorMessage);
                    else
                    {
                        errorMessage = TranslationProvider.GetString("assistance_required_generic_message");
                        if (messages.Count == 0 && !messages.Contains(errorMessage))
                            messages.Add(errorMessage);
                    }
                }
            }

            // Error rows from an earlier submit are dropped so they do not pile up.
            items.RemoveAll(it => it is FormErrorViewModel);

            foreach (var msg in messages)
            {
                // Each row goes just before the last item, and the index is recomputed after every
                // insert, so messages keep their order. With 5 items the first lands at 4 and the
                // second at 5, both ahead of the old last item.
                var count = this.Items.Count - 1;
                if (count < 0)
                    count = 0;
                items.Insert(count, new FormErrorViewModel { Label = msg });
            }

            if (messages.Count > 0)
            {
                // Setting an empty list, raising, then restoring a copy gives the binding two new
                // references, so the view reloads rows that were inserted in place.
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    var prevItems = items?.ToList();
                    Items = new List<FormItemViewModel>();
                    RaisePropertyChanged(() => Items);
                    Items = prevItems;
                });

                return;
            }
            #endregion

            // Inputs whose model names a parent go into one JObject per parent, appended after the
            // top-level fields. JObject.Add throws on a repeated property name, so IDs must be
            // unique within each object.
            var parentGroups = new Dictionary<string, JObject>();
            var toSend = new JObject();
            foreach (var item in Items)
            {
                if (item is IFormItemInput formInput)
                {
                    var parent = item.Model?.Parent;
                    if (!string.IsNullOrEmpty(parent))
                    {
                        JObject parentObj = null;
                        if (!parentGroups.ContainsKey(parent))
                        {
                            parentObj = new JObject();
                            parentGroups.Add(parent, parentObj);
                        }
                        if (parentObj == null && parentGroups.ContainsKey(parent))
                            parentObj = parentGroups[parent];
                        parentObj.Add(new JProperty(item.Model.ID, formInput.Input));
                    }
                    else
                        toSend.Add(new JProperty(item.Model.ID, formInput.Input));

                }
            }

            foreach (var group in parentGroups)
            {
                toSend.Add(new JProperty(group.Key, group.Value));
            }

            Console.WriteLine(toSend.ToString());

            IServiceLogic serviceLogic = Mvx.IoCProvider.Resolve<IServiceLogic>();

            using var client = new HttpClient(new HttpDiagnosticsHandler()) { BaseAddress = new Uri(SystemConstants.QuatazaUrl) };
            var helpApi = RestService.For<IHelpService>(client, ServiceHelpers.RefitSettings);

            var response = await serviceLogic.MakeRequest<IHelpService, string>(api => helpApi.PostForm(contactId, toSend.ToString(), "YOUR_ASSISTANCE_CONSUMER_TOKEN"));

            if (!response.IsSuccess && response.ErrorMessages?.Count == 2)
            {
                // With exactly two error messages, the second is parsed as JSON whose description
                // property is itself a JSON string, and every value in that inner object becomes
                // an error row.
                var o = JObject.Parse(response.ErrorMessages[1]);
                var message = o.Children().Where(c => (c as JProperty)?.Name == "description")
                                     .Select(c => (c as JProperty)?.Value?.ToString()).FirstOrDefault();
                            
                var m = JObject.Parse(message);

                // The index is fixed here, so each value is inserted ahead of the previous one and
                // the rows appear in reverse order, all before the last item.
                var count = this.Items.Count - 1;
                if (count < 0)
                    count = 0;

                foreach (var v in m.Children().Values())
                {
                    items.Insert(count, new FormErrorViewModel { Label = v.ToString() });
                }

                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    var prevItems = items?.ToList();
                    Items = new List<FormItemViewModel>();
                    RaisePropertyChanged(() => Items);
                    Items = prevItems;
                });
            }
            else if (response.IsSuccess)
            {
                try
                {
                    // SetResult throws if the source already has a result, so that failure is only
                    // logged and the close still happens.
                    CloseCompletionSource?.SetResult(new NavigationBool(true));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                
                await NavigationService.Close(this);

            }
        }
    }
}
