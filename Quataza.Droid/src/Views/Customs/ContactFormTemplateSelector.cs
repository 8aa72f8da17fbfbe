/*
 * Maps each contact form item view model to the layout that draws it in an MvvmCross RecyclerView.
 * The view type picked by SelectItemViewType is itself a layout resource id, which is why
 * GetItemLayoutId just hands it back. The type tests run in order and the first match wins.
 */
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Quataza.ViewModels.Assistance.WebForm;

namespace Quataza.Droid.Views.Customs
{
    public class ContactFormTemplateSelector : MvxTemplateSelector<FormItemViewModel>
    {
        public ContactFormTemplateSelector()
        {
        }

        public override int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        protected override int SelectItemViewType(FormItemViewModel forItemObject)
        {
            if (forItemObject is FormLabelViewModel)
            {
                return Resource.Layout.view_contact_form_label;
            }

            if (forItemObject is FormFieldViewModel formField)
            {
                // Field items are split by their field type: textarea gets its own layout, while
                // textfield and any other value share the input layout.
                switch (formField.Model.FielType)
                {
                    case Models.Assistance.TextFieldFormField.TextFieldFormFieldType.textfield:
                        {
                            return Resource.Layout.view_contact_form_input;
                        }
                    case Models.Assistance.TextFieldFormField.TextFieldFormFieldType.textarea:
                        {
                            return Resource.Layout.view_contact_form_textarea;
                        }
                    default:
                        return Resource.Layout.view_contact_form_input;
                }
            }

            if (forItemObject is FormSelectViewModel)
            {
                return Resource.Layout.view_contact_form_select;
            }

            if (forItemObject is FormAreaViewModel)
            {
                return Resource.Layout.view_contact_form_area;
            }

            if (forItemObject is FormActionViewModel)
            {
                return Resource.Layout.view_contact_form_send;
            }

            if (forItemObject is FormErrorViewModel)
            {
                return Resource.Layout.view_contact_form_error;
            }

            // Any item type not listed above, and also null (no type test matches null), is drawn
            // with the label layout instead of throwing.
            return Resource.Layout.view_contact_form_label;
        }
    }
}
