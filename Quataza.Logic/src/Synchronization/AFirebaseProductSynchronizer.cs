using System.Threading.Tasks;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;

namespace Quataza.Logic.Synchronization
{
    /// <summary>
    /// Base of the catalogue synchronizers over Firebase: node paths of the configured country and
    /// language, and one synchronization at a time, done once products, activities and systems
    /// are all loaded.
    /// </summary>
    public abstract class AFirebaseProductSynchronizer : IProductSynchronizer
    {
        private readonly object gate = new object();
        private Task<bool> synchronization;

        public bool IsSynchronizing { get; private set; }

        protected TaskCompletionSource<bool> TaskCompletion { get; set; }

        protected bool AreProductsLoaded { get; set; }

        protected bool AreActivitiesLoaded { get; set; }

        protected bool AreSystemsLoaded { get; set; }

        /// <summary>
        /// A call made while a synchronization runs waits for that one instead of starting another.
        /// </summary>
        public Task<bool> Synchronize()
        {
            lock (gate)
            {
                if (!IsSynchronizing)
                {
                    IsSynchronizing = true;
                    synchronization = RunSynchronization();
                }

                return synchronization;
            }
        }

        private async Task<bool> RunSynchronization()
        {
            try
            {
                return await StartSynchronizing();
            }
            finally
            {
                IsSynchronizing = false;
            }
        }

        protected abstract Task<bool> StartSynchronizing();

        protected void TryCompleteTask()
        {
            if (AreProductsLoaded && AreActivitiesLoaded && AreSystemsLoaded)
            {
                TaskCompletion?.TrySetResult(true);
            }
        }

        protected Task<string> GetRootProductNode() => Task.FromResult(RootNode + "/products");

        protected Task<string> GetRootActivityNode() => Task.FromResult(RootNode + "/activities");

        protected Task<string> GetRootSystemsNode() => Task.FromResult(RootNode + "/systems");

        protected async Task<string> BuildProductNode(string id) => await GetRootProductNode() + "/" + id;

        protected async Task<string> BuildSystemNode(string id) => await GetRootSystemsNode() + "/" + id;

        protected async Task<string> BuildActivityNode(string id) => await GetRootActivityNode() + "/" + id;

        private static string RootNode => $"v2/{SystemConstants.FirebaseCountryFolder}/{SystemConstants.FirebaseLanguageFolder}";
    }
}
