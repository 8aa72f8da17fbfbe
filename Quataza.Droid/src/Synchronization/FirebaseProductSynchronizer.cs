/*
 * Reads products, systems and activities from the Firebase Realtime Database on Android and tracks
 * whether the three root collections have loaded. Each single read awaits a node path from the
 * base class, attaches a one-shot listener, converts the snapshot inside the callback and
 * completes a TaskCompletionSource that the method then awaits. GetProductOrSystem,
 * GetActivityChildren and GetActivityProducts build on those reads, awaiting them one after
 * another. StartSynchronizing instead attaches lasting listeners that set the loaded flags and
 * call TryCompleteTask. The private listener adapter turns a cancelled read into a null snapshot,
 * so each callback treats cancellation as "no data".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Diagnostic;
using Firebase.Database;
using MvvmCross;
using Quataza.Interop.Analytics;
using Quataza.Interop.Products;
using Quataza.Logic.Synchronization;
using Quataza.Models.Synchronization;

namespace Quataza.Droid.Synchronization
{
    /// <summary>
    /// Implements the base class's synchronization step and IProductNavigationProvider. Every read
    /// returns null, or an empty list for the activity helpers, rather than throwing when data is
    /// absent.
    /// </summary>
    public class FirebaseProductSynchronizer : AFirebaseProductSynchronizer, IProductNavigationProvider
    {
        /// <summary>
        /// Gets product or system by specified Id
        /// </summary>
        public async Task<Product> GetProductOrSystem(string id)
        {
            // A null product means the snapshot was null or had no children. Only then is the same
            // id tried as a system. An exception from GetProduct propagates, and the system lookup
            // is skipped.
            var product = await GetProduct(id);
            if (product == null)
            {
                product = await GetSystem(id);
            }

            return product;
        }

        public async Task<Product> GetProduct(string productId)
        {
            // Bridges the Firebase callback into an awaitable result: the callback completes this
            // source and the method awaits its task below.
            var productTcs = new TaskCompletionSource<Product>();
            // The using block wraps the path build, the listener setup and the wait for the
            // callback, so the timer spans the whole round trip.
            using (new DebugProcessTimer($"[Firebase] GetProduct {productId}"))
            {
                var database = FirebaseDatabase.Instance.Reference;
                // The node path comes from the base class asynchronously, so it is resolved before
                // the listener is attached.
                var productNode = await this.BuildProductNode(productId);
                // A single-value listener fires once and is then removed by Firebase, so the
                // callback completes the task source at most once.
                database
                    .Child(productNode)
                    .AddListenerForSingleValueEvent(new FirebaseValueEventListener(db =>
                        {
                            Product product = null;
                            try
                            {
                                // A null snapshot means the read was cancelled. A node without
                                // children, whether missing or a plain value, yields a null
                                // product rather than an error.
                                if (db != null && db.HasChildren)
                                {
                                    product = db.ToProduct();
                                }

                                // SetResult throws if the task is already completed. The catch
                                // below then uses TrySetException, which does not throw a second
                                // time.
                                productTcs.SetResult(product);
                            }
                            catch (Exception ex)
                            {
                                // Errors are reported only if a diagnostics handler is
                                // registered. The task is then faulted with the exception.
                                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                                {
                                    // The report carries the task status at the moment of failure
                                    // and the snapshot's raw value as text, with both guarded for
                                    // null.
                                    diagnosticsHandler.HandleError(ex, new Dictionary<string, string>
                                    {
                                        { "task", productTcs?.Task?.Status.ToString() },
                                        { "snapshot", db?.Value?.ToString() }
                                    });
                                }

                                // Uses the Try form so a task that already completed is left
                                // unchanged instead of throwing again inside the Java callback.
                                productTcs.TrySetException(ex);
                            }
                        }));
                // Completes when the listener first fires. A read that fails with an exception
                // rethrows that exception here.
                return await productTcs.Task;
            }
        }

        public async Task<IEnumerable<ProductResume>> GetProducts()
        {
            // Same callback-to-task pattern as GetProduct, applied to the whole product root.
            var productTcs = new TaskCompletionSource<IEnumerable<ProductResume>>();
            using (new DebugProcessTimer("[Firebase] GetProducts"))
            {
                var database = FirebaseDatabase.Instance.Reference;
                var productRootNode = await this.GetRootProductNode();
                database
                    .Child(productRootNode)
                    .AddListenerForSingleValueEvent(new FirebaseValueEventListener(db =>
                        {
                            IEnumerable<ProductResume> products = null;
                            try
                            {
                                if (db != null && db.HasChildren)
                                {
                                    // Each child node becomes a ProductResume, sorted by Name and
                                    // copied into a list. For example, children named "B" and "A"
                                    // come back as A, B. A missing or empty root leaves the result
                                    // null, not an empty list.
                                    products = db.Children
                                        .ToEnumerable()
                                        .Select(d => d.ToProductResume()).OrderBy(a => a.Name)
                                        .ToList();
                                }

                                productTcs.SetResult(products);
                            }
                            catch (Exception ex)
                            {
                                // As in GetProduct, the error goes to the diagnostics handler only
                                // when one is registered, and the task is faulted either way.
                                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                                {
                                    diagnosticsHandler.HandleError(ex, new Dictionary<string, string>
                                    {
                                        { "task", productTcs?.Task?.Status.ToString() },
                                        { "snapshot", db?.Value?.ToString() }
                                    });
                                }

                                productTcs.TrySetException(ex);
                            }
                        }));
                return await productTcs.Task;
            }
        }

        public async Task<IEnumerable<ProductResume>> GetSystems()
        {
            // Mirrors GetProducts but reads the systems root. The result is likewise null when the
            // root has no children.
            var systemsTcs = new TaskCompletionSource<IEnumerable<ProductResume>>();
            using (new DebugProcessTimer("[Firebase] GetProducts"))
            {
                var database = FirebaseDatabase.Instance.Reference;
                var systemRootNode = await this.GetRootSystemsNode();
                database
                    .Child(systemRootNode)
                    .AddListenerForSingleValueEvent(new FirebaseValueEventListener(db =>
                        {
                            IEnumerable<ProductResume> systems = null;
                            try
                            {
                                if (db != null && db.HasChildren)
                                {
                                    // Same conversion and Name ordering as the product list, so
                                    // systems and products share the ProductResume shape.
                                    systems = db.Children
                                        .ToEnumerable()
                                        .Select(d => d.ToProductResume()).OrderBy(a => a.Name)
                                        .ToList();
                                }

                                systemsTcs.SetResult(systems);
                            }
                            catch (Exception ex)
                            {
                                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                                {
                                    diagnosticsHandler.HandleError(ex, new Dictionary<string, string>
                                    {
                                        { "task", systemsTcs?.Task?.Status.ToString() },
                                        { "snapshot", db?.Value?.ToString() }
                                    });
                                }

                                systemsTcs.TrySetException(ex);
                            }
                        }));
                return await systemsTcs.Task;
            }
        }

        public async Task<Product> GetSystem(string systemId)
        {
            // Unlike GetProduct, this read has no children check.
            var getSystemTcs = new TaskCompletionSource<Product>();
            using (new DebugProcessTimer($"[Firebase] GetSystem {systemId}"))
            {
                var database = FirebaseDatabase.Instance.Reference;
                var systemNode = await this.BuildSystemNode(systemId);
                database
                    .Child(systemNode)
                    .AddListenerForSingleValueEvent(new FirebaseValueEventListener(db =>
                        {
                            Product system = null;
                            try
                            {
                                // Only a null snapshot, from a cancelled read, yields null here.
                                // Any other snapshot, including one for an absent node, is passed
                                // to ToProduct, and what that returns decides the result.
                                if (db != null)
                                {
                                    system = db.ToProduct();
                                }

                                getSystemTcs.SetResult(system);
                            }
                            catch (Exception ex)
                            {
                                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                                {
                                    diagnosticsHandler.HandleError(ex, new Dictionary<string, string>
                                    {
                                        { "task", getSystemTcs?.Task?.Status.ToString() },
                                        { "snapshot", db?.Value?.ToString() }
                                    });
                                }

                                getSystemTcs.TrySetException(ex);
                            }
                        }));
                return await getSystemTcs.Task;
            }
        }

        public async Task<List<Activity>> GetActivities(int level)
        {
            // Reads only the activities whose "level" child equals the requested level.
            var getActivitiesTcs = new TaskCompletionSource<List<Activity>>();
            using (new DebugProcessTimer($"[Firebase] GetActivities of level {level}"))
            {
                var database = FirebaseDatabase.Instance.Reference;
                var activitiesNode = await this.GetRootActivityNode();
                // OrderByChild plus EqualTo is a Firebase query, so the filtering happens in the
                // database, not in this code.
                database
                    .Child(activitiesNode)
                    .OrderByChild("level")
                    .EqualTo(level)
                    .AddListenerForSingleValueEvent(
                        new FirebaseValueEventListener(db =>
                        {
                            List<Activity> activities = null;
                            try
                            {
                                // Zero matching children leaves the result null. Callers get null,
                                // not an empty list, for a level with no activities.
                                if (db != null && db.ChildrenCount > 0)
                                {
                                    // Sorts by Index, then by Name among equal indexes. For
                                    // example, (2,"A"), (1,"C"), (1,"B") becomes (1,"B"), (1,"C"),
                                    // (2,"A").
                                    activities = db.Children.ToEnumerable()
                                        .Select(d => d.ToActivity())
                                        .OrderBy(a => a.Index)
                                        .ThenBy(a => a.Name)
                                        .ToList();
                                }

                                getActivitiesTcs.SetResult(activities);
                            }
                            catch (Exception ex)
                            {
                                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                                {
                                    diagnosticsHandler.HandleError(ex, new Dictionary<string, string>
                                    {
                                        { "task", getActivitiesTcs?.Task?.Status.ToString() },
                                        { "snapshot", db?.Value?.ToString() }
                                    });
                                }

                                getActivitiesTcs.TrySetException(ex);
                            }
                        }));
                return await getActivitiesTcs.Task;
            }
        }

        public async Task<Activity> GetActivity(string id)
        {
            // Single activity read by id with the same callback-to-task pattern.
            var getActivityTcs = new TaskCompletionSource<Activity>();
            using (new DebugProcessTimer("[Firebase] GetActivity with id " + id))
            {
                var database = FirebaseDatabase.Instance.Reference;
                var activityNode = await this.BuildActivityNode(id);
                database
                    .Child(activityNode)
                    .AddListenerForSingleValueEvent(new FirebaseValueEventListener(db =>
                        {
                            Activity activity = null;
                            try
                            {
                                // As in GetSystem, any non-null snapshot goes to ToActivity, so
                                // the result for an absent id depends on that conversion.
                                if (db != null)
                                {
                                    activity = db.ToActivity();
                                }

                                getActivityTcs.SetResult(activity);
                            }
                            catch (Exception ex)
                            {
                                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                                {
                                    diagnosticsHandler.HandleError(ex, new Dictionary<string, string>
                                    {
                                        { "task", getActivityTcs?.Task?.Status.ToString() },
                                        { "snapshot", db?.Value?.ToString() }
                                    });
                                }

                                getActivityTcs.TrySetException(ex);
                            }
                        }));
                return await getActivityTcs.Task;
            }
        }

        public async Task<List<Activity>> GetActivityChildren(string id)
        {
            // Resolves an activity's child ids into Activity objects, one awaited read per child.
            // An activity with N children costs N + 1 database reads.
            using (new DebugProcessTimer("[Firebase] GetActivityChildren with id " + id))
            {
                var children = new List<Activity>();
                try
                {
                    // A null activity or one without children leaves the list empty.
                    var activity = await this.GetActivity(id);
                    if (activity?.HasChildren == true)
                    {
                        foreach (var childId in activity.Children)
                        {
                            // Empty child ids are skipped rather than queried.
                            if (string.IsNullOrEmpty(childId))
                            {
                                continue;
                            }

                            var child = await this.GetActivity(childId);
                            // A child that cannot be read, or that comes back without an id, is
                            // left out.
                            if (child == null || string.IsNullOrEmpty(child.Id))
                            {
                                continue;
                            }

                            // Only show in the list the activities that have systems or products.
                            if (child.HasProducts || child.HasSystems)
                            {
                                children.Add(child);
                            }
                        }

                        // OrderBy is stable, so children with equal Index keep the order of the
                        // activity's Children list.
                        children = children?.OrderBy(p => p.Index).ToList();
                    }
                }
                catch (Exception)
                {
                }

                // Never null: empty when the activity is missing, has no children, or the reads
                // fail early.
                return children;
            }
        }

        public async Task<(Activity activity, List<Product> products)> GetActivityProducts(string id)
        {
            // Returns the activity together with the products it points to. When the id is not a
            // readable activity, the id itself is looked up as a product or system.
            using (new DebugProcessTimer("[Firebase] GetActivityProducts with id " + id))
            {
                var products = new List<Product>();
                Activity activity = null;
                try
                {
                    activity = await this.GetActivity(id);
                    if (activity != null)
                    {
                        // An activity listing products or systems is expanded. Otherwise the id is
                        // treated as a product or system id directly.
                        if (activity.HasProducts || activity.HasSystems)
                        {
                            // Products entries come first, each group in Index order, then Systems
                            // entries. The combined list is not re-sorted across the two groups.
                            foreach (var activityProduct in activity.Products.OrderBy(p => p.Index))
                            {
                                if (string.IsNullOrEmpty(activityProduct.ProductId))
                                {
                                    continue;
                                }

                                // GetProductOrSystem tries the products node first, then systems,
                                // so an entry resolves from whichever node holds it.
                                var product = await this.GetProductOrSystem(activityProduct.ProductId);
                                
                                if (product != null)
                                {
                                    products.Add(product);
                                }
                            }

                            // System entries are resolved the same way and appended after all
                            // product entries.
                            foreach (var activityProduct in activity.Systems.OrderBy(p => p.Index))
                            {
                                if (string.IsNullOrEmpty(activityProduct.ProductId))
                                {
                                    continue;
                                }

                                var product = await this.GetProductOrSystem(activityProduct.ProductId);
                                if (product != null)
                                {
                                    products.Add(product);
                                }
                            }
                        }
                        else
                        {
                            // An activity with neither products nor systems is still returned in
                            // the tuple. Its id is also tried as a product or system.
                            var product = await this.GetProductOrSystem(id);
                            if (product != null)
                            {
                                products.Add(product);
                            }
                        }
                    }
                    else
                    {
                        // With no activity, the tuple's activity stays null, which tells the
                        // caller the id was not an activity.
                        var product = await this.GetProductOrSystem(id);
                        if (product != null)
                        {
                            products.Add(product);
                        }
                    }
                }
                catch (Exception)
                {
                }

                return (activity: activity, products);
            }
        }

        /// <summary>
        /// Attaches lasting listeners to the three root nodes and returns a task that completes
        /// through TryCompleteTask in the base class.
        /// </summary>
        protected override async Task<bool> StartSynchronizing()
        {
            // Cancels any earlier pending synchronization before replacing it, so its awaiters see
            // a cancelled task instead of waiting for ever.
            this.TaskCompletion?.TrySetCanceled();
            this.TaskCompletion = new TaskCompletionSource<bool>();

            // Turns on Firebase's local disk persistence, so cached data can answer reads while
            // offline.
            FirebaseDatabase.Instance.SetPersistenceEnabled(true);
            var database = FirebaseDatabase.Instance.Reference;

            var productsNode = database.Child(await this.GetRootProductNode());
            var activitiesNode = database.Child(await this.GetRootActivityNode());
            var systemsNode = database.Child(await this.GetRootSystemsNode());

            // A value listener fires on the initial load and again on every later change. Each one
            // sets its flag from whether the node has children, then asks the base class to
            // complete the task.
            var productEventListener = new FirebaseValueEventListener(
                db =>
                {
                    // A cancelled read arrives as null and sets the flag to false.
                    AreProductsLoaded = (db != null) && db.ChildrenCount > 0;
                    this.TryCompleteTask();
                });

            var activityEventListener = new FirebaseValueEventListener(
                db =>
                {
                    AreActivitiesLoaded = (db != null) && db.ChildrenCount > 0;
                    this.TryCompleteTask();
                });

            var systemEventListener = new FirebaseValueEventListener(
                db =>
                {
                    AreSystemsLoaded = (db != null) && db.ChildrenCount > 0;
                    this.TryCompleteTask();
                });

            // These listeners stay attached after the task completes, so the loaded flags keep
            // following later changes to each root.
            productsNode.AddValueEventListener(productEventListener);
            activitiesNode.AddValueEventListener(activityEventListener);
            systemsNode.AddValueEventListener(systemEventListener);

            // ConfigureAwait(false) lets the continuation run off the caller's context, so callers
            // must not assume they resume on the UI thread.
            return await this.TaskCompletion.Task.ConfigureAwait(false);
        }

        /// <summary>
        /// Derives from Java.Lang.Object because Xamarin.Android requires that to implement a bound
        /// Java interface such as IValueEventListener.
        /// </summary>
        private class FirebaseValueEventListener : Java.Lang.Object, IValueEventListener
        {
            /// <summary>
            /// The callback receives either a snapshot or null.
            /// </summary>
            private readonly Action<DataSnapshot> dataChange;

            public FirebaseValueEventListener(Action<DataSnapshot> dataChange)
            {
                this.dataChange = dataChange;
            }

            public void OnCancelled(DatabaseError error)
            {
                // The DatabaseError is discarded. Every callback in this class sees a cancelled or
                // denied read as a null snapshot and treats it as missing data.
                this.dataChange?.Invoke(null);
            }

            public void OnDataChange(DataSnapshot snapshot)
            {
                // Passes each delivered snapshot straight to the callback. A one-shot registration
                // calls this once, a lasting one on every change.
                this.dataChange?.Invoke(snapshot);
            }
        }
    }
}
