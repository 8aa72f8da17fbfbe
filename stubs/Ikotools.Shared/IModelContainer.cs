// Replacement for Ikotools.Shared's IModelContainer: a view model that wraps one model.
namespace Ikotools.Shared.Mvvm.Interfaces
{
    public interface IModelContainer<TModel>
    {
        TModel Model { get; set; }
    }
}
