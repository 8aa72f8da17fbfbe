// Replacement for Akavache's persistent blob cache: entries serialized with Newtonsoft.Json, saved to one file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache
{
    internal class JsonFileBlobCache : IBlobCache
    {
        private class Entry
        {
            public string Json { get; set; }
            public DateTimeOffset? Expires { get; set; }
        }

        private readonly string path;
        private readonly bool privateFile;
        private readonly Dictionary<string, Entry> entries;

        public JsonFileBlobCache(string path, bool privateFile)
        {
            this.path = path;
            this.privateFile = privateFile;
            entries = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, Entry>>(File.ReadAllText(path)) ?? new Dictionary<string, Entry>()
                : new Dictionary<string, Entry>();
        }

        public IObservable<T> GetObject<T>(string key)
        {
            lock (entries)
            {
                if (!entries.TryGetValue(key, out var entry))
                    return Observable.Throw<T>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."));
                if (entry.Expires <= DateTimeOffset.Now)
                {
                    entries.Remove(key);
                    Save();
                    return Observable.Throw<T>(new KeyNotFoundException($"The given key '{key}' has expired."));
                }
                try
                {
                    return Observable.Return(JsonConvert.DeserializeObject<T>(entry.Json));
                }
                catch (JsonException e)
                {
                    return Observable.Throw<T>(e);
                }
            }
        }

        public IObservable<Unit> InsertObject<T>(string key, T value, DateTimeOffset? absoluteExpiration = null)
        {
            lock (entries)
            {
                entries[key] = new Entry { Json = JsonConvert.SerializeObject(value), Expires = absoluteExpiration };
                Save();
            }
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> InvalidateAll()
        {
            lock (entries)
            {
                entries.Clear();
                Save();
            }
            return Observable.Return(Unit.Default);
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var temp = path + ".tmp";
            File.WriteAllText(temp, JsonConvert.SerializeObject(entries));
            if (privateFile && !OperatingSystem.IsWindows())
                File.SetUnixFileMode(temp, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            File.Move(temp, path, true);
        }
    }
}
