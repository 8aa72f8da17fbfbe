/*
 * Generic base class for view models that hold one model object of type T. It exposes the model
 * through IModelContainer and calls the OnModelSet hook after every assignment.
 */
namespace Quataza.ViewModels.Common
{
    using Ikotools.Shared.Mvvm.Interfaces;
    using Quataza.ViewModels.Base;
    using MvvmCross.Navigation;

    public abstract class BaseEntityViewModel<T> : BaseViewModel, IModelContainer<T>
        where T : new()
    {
        #region Constructor

        protected BaseEntityViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        protected BaseEntityViewModel()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public T Model
        {
            get => model;

            set 
            { 
                // The setter raises no property change itself. Subclasses react by overriding
                // OnModelSet, which runs on every assignment, including null or the same value.
                model = value;
                OnModelSet();
            }
        }

        #endregion

        #region Private Fields

        private T model;

        #endregion

        #region Protected Methods

        protected virtual void OnModelSet()
        {
        }

        #endregion
    }
}
