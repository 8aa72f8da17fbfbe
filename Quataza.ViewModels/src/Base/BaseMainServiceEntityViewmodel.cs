/*
 * Base class for view models that wrap a MainService entity. It builds a MultiresImage on demand
 * from the first image of the model and caches it, and it offers a navigation command whose action
 * each subclass supplies through NavigateToDetailsCommandExecute.
 */
using MvvmCross.Commands;
using System.Linq;
using Quataza.Model;
using Quataza.Models.Entities;
using Quataza.Models.Images;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Common;

namespace Quataza.ViewModels.Base
{
    public abstract class BaseMainServiceEntityViewmodel : BaseEntityViewModel<MainService>
    {
        MvxCommand navigateToDetailsCommand;
        MultiresImage multiresImage;

        protected abstract void NavigateToDetailsCommandExecute();

        #region Public 

        public MultiresImage MultiresImage {
            get
            {
                // The image is built only while the cached field is null. After that, a new Model
                // does not rebuild it. Assigning null through the setter makes the next read
                // rebuild it from the current model's first image.
                var mainServiceImage = Model?.Image?.FirstOrDefault();
                if (multiresImage == null && mainServiceImage != null)
                {
                    multiresImage = new MultiresImage
                    {
                        Low = mainServiceImage.Low,
                        Standard = mainServiceImage.Standard,
                        High = mainServiceImage.High
                    };
                }
                return multiresImage;
            }
            set => SetProperty(ref multiresImage, value);
        }

        /// <summary>
        /// Set if the main navigation arrow "NavigateToDetailsCommand"
        /// </summary>
        public virtual bool ShowDescription { get => true; }

        /// <summary>
        /// The command is created on first access and reused, so bindings always get the same
        /// instance.
        /// </summary>
        public MvxCommand NavigateToDetailsCommand => navigateToDetailsCommand ?? (navigateToDetailsCommand = new MvxCommand(NavigateToDetailsCommandExecute));

        #endregion
    }
}
