/*
 * Dropdown item. Setting Model resets Input to the field's default value. Reading Options takes
 * the field's option values, preselects the option matching the translated name of the application
 * country when present, and on Android puts a leading entry first. A required select counts as
 * unanswered while Input is empty or still equals the default value.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using Quataza.Models.Assistance;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Assistance.WebForm {
    public class FormSelectViewModel: FormItemViewModel, IFormItemInput {

        string? input;
        string? preselectValue;

        public string? Input {
            get => input;
            set {
                if(input == value)
                    return;
                input = value;
                RaisePropertyChanged(nameof(Input));
            }
        }

        public string? PreselectValue {
            get => preselectValue;
            set {
                if(preselectValue == value)
                    return;
                preselectValue = value;
                RaisePropertyChanged(nameof(PreselectValue));
            }
        }

        public new SelectFormField? Model {
            get => base.Model as SelectFormField;
            set {
                base.Model = value;
                // Any earlier selection is replaced by the default each time a model is assigned.
                Input = Model.DefaultValue;
            }
        }

        public string Hint => $"{Model?.Title}{(Model?.IsRequired == true ? "*" : "")}";

        /// <summary>
        /// A new list is built on every read, and the read can change PreselectValue as a side
        /// effect.
        /// </summary>
        public List<string>? Options {
            get {
                var list = Model?.Options?.Values.ToList();
                var appCountryName = TranslationProvider.GetString($"change_language_region_{Models.Constants.SystemConstants.ApplicationCountry.ToLowerInvariant()}");
                if(list?.Contains(appCountryName) == true) {
                    PreselectValue = appCountryName;
                }
                if(list != null && DeviceInfo.Platform == DevicePlatform.Android) {
                    // On Android, PreselectValue (or the default when there is none) is inserted
                    // at index 0, so that value can appear twice in the list.
                    list.Insert(0, PreselectValue ?? Model?.DefaultValue);
                }
                return list;
            }
        }

        /// <summary>
        /// For example, with the default "Choose", a required select whose Input is still "Choose"
        /// shows an error.
        /// </summary>
        public override bool ShouldShowError => Model?.IsRequired == true &&
                                                (string.IsNullOrEmpty(Input) || Input == Model?.DefaultValue);

    }
}
