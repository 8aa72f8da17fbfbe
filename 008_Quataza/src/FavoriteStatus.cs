/// <summary>
/// Result codes for favourite operations, covering server, cache and account-less cases.
/// </summary>
public enum FavoriteStatus
{
    AddedSuccessfully,
    RemovedSuccessfully,
    AlreadyInFavorite,
    DoesNotExists,
    AddedFailed,
    RemovedFailed,
    MethodNotAllowed,
    NoUserLoginInformations,
    LoadedFromCache,
    InitializeIsBusy,
    Success,
    Failed,
    NeedToAddInCache,
    NeedToRemoveFromCache,
    AddedWithoutAccount,
    RemovedWithoutAccound,
}
