// Replacement for Ikotools.Shared's (and Veldavo.Shared's) ToViewModel/ToViewModels: one new view model per model, handed its model.
using System.Collections.Generic;
using System.Linq;
using Ikotools.Shared.Mvvm.Interfaces;

namespace Ikotools.Shared.Mvvm.Extensions
{
    public static class ViewModelExtensions
    {
        public static TViewModel ToViewModel<TModel, TViewModel>(this TModel model)
            where TViewModel : IModelContainer<TModel>, new()
            => new TViewModel { Model = model };

        public static List<TViewModel> ToViewModels<TModel, TViewModel>(this IEnumerable<TModel> models)
            where TViewModel : IModelContainer<TModel>, new()
            => models.Select(ToViewModel<TModel, TViewModel>).ToList();
    }
}

namespace Veldavo.Shared.Mvvm.Extensions
{
    public static class ViewModelExtensions
    {
        public static List<TViewModel> ToViewModels<TModel, TViewModel>(this IEnumerable<TModel> models)
            where TViewModel : IModelContainer<TModel>, new()
            => Ikotools.Shared.Mvvm.Extensions.ViewModelExtensions.ToViewModels<TModel, TViewModel>(models);
    }
}
