// Replacement for MvvmCross.ViewModels' requests and view-model loader: what a presenter is handed, and how a view
// model is built (IoC construction, Prepare, Prepare(parameter), then Initialize as InitializeTask; navigation starts
// Initialize once the presenter has shown the view, so a view model that navigates on is shown first).
using System;
using System.Collections.Generic;

namespace MvvmCross.ViewModels
{
    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    /// <summary>
    /// Only the view-model type and the presentation values are carried; MvvmCross's
    /// MvxViewModelRequest also has ParameterValues and a constructor that takes parameter and
    /// presentation bundles.
    /// </summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest()
        {
        }

        public MvxViewModelRequest(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; set; }

        public IDictionary<string, string> PresentationValues { get; set; }
    }

    public class MvxViewModelRequest<TViewModel> : MvxViewModelRequest where TViewModel : IMvxViewModel
    {
        public MvxViewModelRequest() : base(typeof(TViewModel))
        {
        }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(Type viewModelType) : base(viewModelType)
        {
        }

        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance) : base(viewModelInstance.GetType())
        {
            ViewModelInstance = viewModelInstance;
        }

        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request);
        IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param);
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request) => Load(request, viewModel => { });

        public IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param)
            => Load(request, viewModel => ((IMvxViewModel<TParameter>)viewModel).Prepare(param));

        internal static IMvxViewModel Create(Type viewModelType, Action<IMvxViewModel> prepare)
        {
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
            viewModel.Prepare();
            prepare(viewModel);
            return viewModel;
        }

        internal static void StartInitialize(IMvxViewModel viewModel) => viewModel.InitializeTask = MvxNotifyTask.Create(viewModel.Initialize);

        private static IMvxViewModel Load(MvxViewModelRequest request, Action<IMvxViewModel> prepare)
        {
            if (request is MvxViewModelInstanceRequest { ViewModelInstance: { } instance })
                return instance;
            var viewModel = Create(request.ViewModelType, prepare);
            StartInitialize(viewModel);
            return viewModel;
        }
    }
}
