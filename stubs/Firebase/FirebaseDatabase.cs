// Replacement for Firebase's Realtime Database: paths, OrderByChild/EqualTo queries and value listeners over the JSON tree of
// data/database.json. A listener is called once, at once, with the snapshot (no live updates). DataSnapshot.Value is the
// plain value (string, long, double, bool) or, for a node with children, its JSON; Children is a Java iterable of snapshots, as the binding gives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Firebase.Database
{
    public class FirebaseDatabase : Java.Lang.Object
    {
        private static readonly Lazy<FirebaseDatabase> instance = new Lazy<FirebaseDatabase>(() => new FirebaseDatabase());
        private readonly Lazy<JToken> root = new Lazy<JToken>(() => JToken.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "database.json"))));

        public static FirebaseDatabase Instance => instance.Value;

        public DatabaseReference Reference => new DatabaseReference(this, new string[0]);

        /// <summary>
        /// Nothing to switch: the tree is read from the data file once and kept, so every read is served offline.
        /// </summary>
        public void SetPersistenceEnabled(bool enabled) { }

        internal JToken Root => root.Value;
    }

    public class Query : Java.Lang.Object
    {
        private readonly string orderByChild;
        private readonly JValue equalTo;

        internal Query(FirebaseDatabase database, string[] path, string orderByChild = null, JValue equalTo = null)
        {
            Database = database;
            Path = path;
            this.orderByChild = orderByChild;
            this.equalTo = equalTo;
        }

        internal FirebaseDatabase Database { get; }

        internal string[] Path { get; }

        public Query OrderByChild(string path) => new Query(Database, Path, path);

        public Query EqualTo(double value) => new Query(Database, Path, orderByChild, new JValue(value));

        public IValueEventListener AddValueEventListener(IValueEventListener listener)
        {
            listener.OnDataChange(new DataSnapshot(Select(DataSnapshot.Walk(Database.Root, Path))));
            return listener;
        }

        public void AddListenerForSingleValueEvent(IValueEventListener listener) => AddValueEventListener(listener);

        /// <summary>
        /// The node's children ordered by the child value named by OrderByChild (missing, then booleans, numbers, strings)
        /// and, with EqualTo, only those whose value equals it.
        /// </summary>
        private JToken Select(JToken node)
        {
            if (orderByChild == null)
                return node;
            var children = DataSnapshot.ChildTokens(node)
                .Select(c => (c.Key, c.Value, order: SortKey(DataSnapshot.Walk(c.Value, orderByChild.Split('/')) as JValue)))
                .Where(c => equalTo == null || c.order == SortKey(equalTo))
                .OrderBy(c => c.order);
            return new JObject(children.Select(c => new JProperty(c.Key, c.Value)));
        }

        private static (int rank, double number, string text) SortKey(JValue value)
            => value == null ? (0, 0, null)
                : value.Type == JTokenType.Boolean ? (1, (bool)value ? 1 : 0, null)
                : value.Type == JTokenType.Integer || value.Type == JTokenType.Float ? (2, (double)value, null)
                : (3, 0, (string)value);
    }

    public class DatabaseReference : Query
    {
        internal DatabaseReference(FirebaseDatabase database, string[] path) : base(database, path) { }

        public DatabaseReference Child(string path)
            => new DatabaseReference(Database, Path.Concat(path.Split('/', StringSplitOptions.RemoveEmptyEntries)).ToArray());
    }

    public class DataSnapshot : Java.Lang.Object
    {
        private readonly JToken token;

        internal DataSnapshot(JToken token)
        {
            this.token = token == null || token.Type == JTokenType.Null ? null : token;
        }

        public object Value => token is JValue value ? value.Value : token?.ToString(Newtonsoft.Json.Formatting.None);

        public long ChildrenCount => ChildTokens(token).Count();

        public bool HasChildren => ChildrenCount > 0;

        public Java.Lang.IIterable Children => new SnapshotIterable(ChildTokens(token).Select(c => new DataSnapshot(c.Value)).ToList());

        public DataSnapshot Child(string path) => new DataSnapshot(Walk(token, path.Split('/', StringSplitOptions.RemoveEmptyEntries)));

        internal static JToken Walk(JToken node, IEnumerable<string> path)
        {
            foreach (var part in path)
                node = ChildTokens(node).FirstOrDefault(c => c.Key == part).Value;
            return node;
        }

        /// <summary>
        /// An object's properties, or an array's items keyed by index, leaving out nulls as Firebase stores none.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, JToken>> ChildTokens(JToken node)
            => (node is JObject o ? o.Properties().Select(p => new KeyValuePair<string, JToken>(p.Name, p.Value))
                : node is JArray a ? a.Select((v, i) => new KeyValuePair<string, JToken>(i.ToString(), v))
                : Enumerable.Empty<KeyValuePair<string, JToken>>())
                .Where(c => c.Value.Type != JTokenType.Null);
    }

    public interface IValueEventListener : Android.Runtime.IJavaObject
    {
        void OnCancelled(DatabaseError error);

        void OnDataChange(DataSnapshot snapshot);
    }

    public class DatabaseError : Java.Lang.Object
    {
    }

    internal class SnapshotIterable : Java.Lang.Object, Java.Lang.IIterable, Java.Util.IIterator
    {
        private readonly IList<DataSnapshot> snapshots;
        private int next;

        internal SnapshotIterable(IList<DataSnapshot> snapshots)
        {
            this.snapshots = snapshots;
        }

        public Java.Util.IIterator Iterator() => new SnapshotIterable(snapshots);

        public bool HasNext => next < snapshots.Count;

        public Java.Lang.Object Next() => snapshots[next++];
    }
}
