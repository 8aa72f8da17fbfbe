/*
 * View model for a contact form. Prepare stores the contact ID passed in by navigation, and
 * Initialize loads the form through the help logic and flattens each field tree into one list of
 * item view models. SubmitCommandExecute validates, edits and posts that list.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Quataza.Interop.Help;
using Quataza.Models;
using Quataza.Models.Assistance;
using Quataza.Models.Constants;
using Quataza.ViewModels.Assistance.WebForm;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Assistance
{
    public partial class ContactFormViewModel : BaseViewModel, IMvxViewModel<string, NavigationBool>
    {
        private readonly IHelpLogic helpLogic;
        /// <summary>
        /// Set by Prepare, which MvvmCross calls before Initialize, and used both to load and to
        /// post the form.
        /// </summary>
        private string contactId;
        /// <summary>
        /// Backing field of Items; submit code inserts and removes error rows in it directly before
        /// forcing a refresh.
        /// </summary>
        private List<FormItemViewModel> items;

        #region Commands

        private MvxAsyncCommand submitCommand;

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        public MvxAsyncCommand SubmitCommand
            => submitCommand ?? (submitCommand = new MvxAsyncCommand(SubmitCommandExecute));

        #endregion


        public List<FormItemViewModel> Items
        {
            get => items;
            set => SetProperty(ref items, value);
        }

        public ContactFormViewModel(IHelpLogic helpLogic)
        {
            this.helpLogic = helpLogic;
        }

        public override async Task Initialize()
        {

            await base.Initialize();

            using (StartBusyContext())
            {
                var r = await helpLogic.GetContactForm(contactId);
                // With no result, Items keeps its previous value (null on first load), and the
                // busy context still ends.
                if (r == null)
                {
                    Debug.WriteLine("[ContactFormViewModel] GetContactForm no result");
                    return;
                }

                var fds = new List<FormItemViewModel>();
                foreach (var f in r)
                {
                    fds.AddRange(GetItems(f));
                }

                Items = fds;
            }
        }

        /// <summary>
        /// Turns one field into rows. A WebFormContact yields a label row followed by the rows of
        /// its elements, each given that contact as Group; each other recognized type yields one
        /// row, and an unrecognized type yields an empty list. Group is where submit validation
        /// looks for a fallback required-error message.
        /// </summary>
        private List<FormItemViewModel> GetItems(WebFormField f, WebFormContact webFormContact = null)
        {
            var ret = new List<FormItemViewModel>();

            if (f is WebFormContact wc)
            {
                ret.Add(new FormLabelViewModel
                {
                    Model = f,
                    Label = f.Title,
                });

                foreach (var el in wc.Elements)
                {
                    ret.AddRange(GetItems(el, wc));
                }
            }

            if (f is TextFieldFormField tf)
            {
                ret.Add(new FormFieldViewModel
                {
                    Model = tf,
                    Input = string.Empty,
                    Group = webFormContact
                });
            }

            if (f is SelectFormField selectField)
            {
                ret.Add(new FormSelectViewModel
                {
                    Model = selectField,
                    Input = string.Empty,
                    Group = webFormContact
                });
            }

            if (f is TextAreaFormField ta)
            {
                // Unlike the text and select rows, no initial Input is set here.
                ret.Add(new FormAreaViewModel
                {
                    Model = ta,
                    Group = webFormContact
                });
            }

            if (f is ActionsFormField af)
            {
                // Parent gives the action row a reference back to this view model.
                ret.Add(new FormActionViewModel
                {
                    Model = af,
                    Parent = this,
                    Group = webFormContact
                });
            }

            return ret;
        }

        public void Prepare(string parameter)
        {
            this.contactId = parameter;
        }
    }
}
