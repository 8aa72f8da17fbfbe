// Replacement for MvvmCross.Navigation: each navigation builds its view model (IoC construction, Prepare), hands the
// request to the registered IMvxViewPresenter on the main thread, then runs Initialize and waits for it; result
// navigations then wait for Close(vm, result).
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<TResult> Navigate<TResult>(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<TResult> Navigate<TParameter, TResult>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>;
        Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModelResult<TResult>;
        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter, TResult>;
        Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default);
        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default);
        Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly ConditionalWeakTable<IMvxViewModel, TaskCompletionSource<object>> results = new ConditionalWeakTable<IMvxViewModel, TaskCompletionSource<object>>();
        private readonly IMvxMainThreadAsyncDispatcher dispatcher;

        public MvxNavigationService(IMvxMainThreadAsyncDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => Show(Load(viewModelType, presentationBundle, NoParameter), cancellationToken);

        public Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => Show(Load(viewModelType, presentationBundle, With(param)), cancellationToken);

        public Task<TResult> Navigate<TResult>(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => ShowForResult<TResult>(Load(viewModelType, presentationBundle, NoParameter), cancellationToken);

        public Task<TResult> Navigate<TParameter, TResult>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => ShowForResult<TResult>(Load(viewModelType, presentationBundle, With(param)), cancellationToken);

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
            => Show(Load(typeof(TViewModel), presentationBundle, NoParameter), cancellationToken);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>
            => Show(Load(typeof(TViewModel), presentationBundle, With(param)), cancellationToken);

        public Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModelResult<TResult>
            => ShowForResult<TResult>(Load(typeof(TViewModel), presentationBundle, NoParameter), cancellationToken);

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter, TResult>
            => ShowForResult<TResult>(Load(typeof(TViewModel), presentationBundle, With(param)), cancellationToken);

        public Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
            => OnPresenter(presenter => presenter.Close(viewModel));

        public async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            results.TryGetValue(viewModel, out var completion);
            // Detached so that the view's destruction during the close cannot cancel the result given here.
            viewModel.CloseCompletionSource = null;
            var closed = await Close((IMvxViewModel)viewModel, cancellationToken);
            if (closed)
            {
                completion?.TrySetResult(result);
                results.Remove(viewModel);
            }
            else
            {
                viewModel.CloseCompletionSource = completion;
            }
            return closed;
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
            => OnPresenter(presenter => presenter.ChangePresentation(hint));

        private static void NoParameter(IMvxViewModel viewModel)
        {
        }

        private static Action<IMvxViewModel> With<TParameter>(TParameter param) => viewModel => ((IMvxViewModel<TParameter>)viewModel).Prepare(param);

        private static MvxViewModelInstanceRequest Load(Type viewModelType, IMvxBundle presentationBundle, Action<IMvxViewModel> prepare)
            => new MvxViewModelInstanceRequest(MvxViewModelLoader.Create(viewModelType, prepare)) { PresentationValues = presentationBundle?.Data };

        private async Task<bool> Show(MvxViewModelInstanceRequest request, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested || !await OnPresenter(presenter => presenter.Show(request)))
                return false;
            // Initialize is started only after the presenter has shown the view, unlike MvvmCross,
            // whose loader runs Prepare and starts Initialize before the view is shown.
            MvxViewModelLoader.StartInitialize(request.ViewModelInstance);
            await request.ViewModelInstance.InitializeTask.Task;
            return true;
        }

        private async Task<TResult> ShowForResult<TResult>(MvxViewModelInstanceRequest request, CancellationToken cancellationToken)
        {
            var viewModel = (IMvxViewModelResult<TResult>)request.ViewModelInstance;
            var completion = new TaskCompletionSource<object>();
            viewModel.CloseCompletionSource = completion;
            results.AddOrUpdate(viewModel, completion);
            if (!await Show(request, cancellationToken))
                return default;
            try
            {
                return await completion.Task is TResult result ? result : default;
            }
            catch (OperationCanceledException)
            {
                return default;
            }
        }

        private async Task<bool> OnPresenter(Func<IMvxViewPresenter, Task<bool>> action)
        {
            var done = false;
            await dispatcher.ExecuteOnMainThreadAsync(async () => done = await action(Mvx.IoCProvider.Resolve<IMvxViewPresenter>()), false);
            return done;
        }
    }
}
