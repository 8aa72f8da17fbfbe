/*
 * Shows the questions of one help category. Prepare receives the category, Initialize fetches its
 * help item from the help service, and Questions is built lazily from that item's questions.
 * Opening a question leaves its answer as the only one visible.
 */
using Quataza.Logic.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using Diagnostic;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Refit;
using Refit.Insane.PowerPack.Data;
using Quataza.Interop.Services;
using Quataza.Models.Constants;
using Quataza.Models.Help;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Assistance
{
    public class HelpCategoryPageViewModel
        : BaseViewModel,
        IMvxViewModel<HelpCategoryViewModel>
    {
        #region Fields

        private readonly IServiceLogic serviceLogic;

        private HelpItem helpItem;

        private List<HelpQuestionViewModel> questions;

        #endregion

        #region Properties

        public HelpCategoryViewModel HelpCategory { get; set; }

        #endregion Parameters

        #region Commands

        /// <summary>
        /// A new command object is built on each read of this property.
        /// </summary>
        public MvxCommand<HelpQuestionViewModel> OpenQuestionCommand => new MvxCommand<HelpQuestionViewModel>(OpenQuestionCommandExecute);

        #endregion Commands

        #region Constructors

        public HelpCategoryPageViewModel(IServiceLogic serviceLogic)
        {
            this.serviceLogic = serviceLogic;
        }

        #endregion Constructors

        #region properties

        public HelpItem HelpItem
        {
            get => helpItem;
            set
            {
                // Clearing the cache and raising Questions makes the next read rebuild the list
                // from the new item.
                SetProperty(ref helpItem, value);
                questions = null;
                RaisePropertyChanged(() => Questions);
            }
        }

        public List<HelpQuestionViewModel> Questions
        {
            get
            {
                // Built once per HelpItem; stays null while there is no item or the item has no
                // questions.
                if (questions == null)
                    questions = HelpItem?.HelpQuestions?.ToViewModels<HelpQuestion, HelpQuestionViewModel>();
                return questions;
            }
        }

        #endregion

        #region IMvxViewModel

        public void Prepare(HelpCategoryViewModel parameter)
            => HelpCategory = parameter;

        public override async Task Initialize()
        {
            await base.Initialize();

            // A thrown exception is only logged, leaving HelpItem and Questions unset.
            try
            {
                using var client = new HttpClient(new HttpDiagnosticsHandler()) { BaseAddress = new Uri(SystemConstants.QuatazaUrl) };
                var helpApi = RestService.For<IHelpService>(client, ServiceHelpers.RefitSettings);

                var helpContent = await serviceLogic
                                       .MakeRequest<IHelpService, HelpItem>(api => helpApi.GetHelpItem(HelpCategory.Model.Id,
                                                                                                    "YOUR_ASSISTANCE_CONSUMER_TOKEN"));

                // Assigning through the property resets the cached questions.
                HelpItem = helpContent.Results;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Failed to parse HTML content " + ex.ToString());
            }
        }


        public override void ViewAppeared()
        {
            // The doubled braces produce the literal text {block name}, which Replace swaps for
            // the category name. For example, Billing gives "Assistance FAQ Billing", and a null
            // name simply removes the placeholder.
            PageNameToTrack = $"Assistance FAQ {{block name}}".Replace("{block name}", HelpCategory?.Name);
            base.ViewAppeared();
        }

        #endregion

        #region Question methods

        private void OpenQuestionCommandExecute(HelpQuestionViewModel parameter)
        {
            // Works only on the cached list, so nothing happens until Questions has been read.
            if (questions != null)
            {
                foreach (var q in questions)
                {
                    // The chosen question is shown and every other one hidden; the match is
                    // decided by reference equality.
                    q.IsAnswerVisible = q == parameter;
                }
            }
        }

        #endregion
    }
}
