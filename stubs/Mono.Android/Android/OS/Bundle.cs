// Stand-in for Mono.Android's Android.OS.Bundle: a plain key/value map (and the IParcelable marker it carries).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Bundle keeps its values as managed objects in a dictionary and never parcels them.
    /// </summary>
    [Register("android/os/Parcelable", "", "")]
    public interface IParcelable : IJavaObject { }

    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle b)
        {
            if (b != null)
                PutAll(b);
        }

        internal Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsEmpty => values.Count == 0;

        public int Size() => values.Count;

        public ICollection<string> KeySet() => values.Keys;

        public bool ContainsKey(string key) => values.ContainsKey(key);

        public void Remove(string key) => values.Remove(key);

        public void Clear() => values.Clear();

        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle.values)
                values[pair.Key] = pair.Value;
        }

        public void PutString(string key, string value) => values[key] = value;

        public void PutInt(string key, int value) => values[key] = value;

        public void PutLong(string key, long value) => values[key] = value;

        public void PutBoolean(string key, bool value) => values[key] = value;

        public void PutBundle(string key, Bundle value) => values[key] = value;

        public string GetString(string key) => Get<string>(key, null);

        public string GetString(string key, string defaultValue) => Get(key, defaultValue) ?? defaultValue;

        public int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);

        public long GetLong(string key, long defaultValue = 0) => Get(key, defaultValue);

        public bool GetBoolean(string key, bool defaultValue = false) => Get(key, defaultValue);

        public Bundle GetBundle(string key) => Get<Bundle>(key, null);

        /// <summary>
        /// A null key always gives the default here, and a Put with a null key throws, whereas
        /// Android's Bundle stores and reads a null key.
        /// </summary>
        T Get<T>(string key, T defaultValue) => key != null && values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
    }
}
