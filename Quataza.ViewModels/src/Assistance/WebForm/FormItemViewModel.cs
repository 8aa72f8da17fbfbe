/*
 * Base class for web form items: the field model, its contact group, and whether an error should
 * be shown.
 */
#nullable enable
using Quataza.Models.Assistance;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Assistance.WebForm {
    public class FormItemViewModel: BaseViewModel {

        public virtual WebFormField?  Model { get; set; }

        public WebFormContact?        Group { get; set; }

        /// <summary>
        /// Defaults to false; input items override this with their required-field checks.
        /// </summary>
        public virtual bool ShouldShowError => false;

    }
}
