/*
 * Keeps one record type in an in-memory list, loaded at construction from an XML file named after
 * the type in the given folder. Each change that takes effect rewrites the whole file with
 * DataContractSerializer, and reads hand back new lists filtered from memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace www.SService {
    public class Store<T> where T : IRecord {
        private readonly string path;
        private readonly DataContractSerializer serializer = new DataContractSerializer(typeof(List<T>));
        private readonly List<T> items = new List<T>();

        public Store(string folder) {
            path = Path.Combine(folder, typeof(T).Name + ".xml");
            if (File.Exists(path))
                using (var stream = File.OpenRead(path))
                    items = (List<T>)serializer.ReadObject(stream);
        }

        public List<T> Where(Func<T, bool> match) => items.Where(match).ToList();

        public List<T> All() => Where(item => true);

        public long Add(IEnumerable<T> group) {
            // All items in one group share a single new Id: stored Ids 1 and 3 give 4, and an
            // empty store gives 1, so a deleted top Id is reused.
            var id = items.Count == 0 ? 1 : items.Max(item => item.Id) + 1;
            foreach (var item in group) {
                item.Id = id;
                items.Add(item);
            }
            Save();
            return id;
        }

        public bool Replace(IEnumerable<T> changed, Func<T, T, bool> same) {
            var found = false;
            foreach (var item in changed)
                for (var i = 0; i < items.Count; i++)
                    if (same(items[i], item)) {
                        items[i] = item;
                        found = true;
                    }
            // Nothing matched means nothing changed, so the file is left as is.
            if (found) Save();
            return found;
        }

        public bool Remove(Func<T, bool> match) {
            var removed = items.RemoveAll(item => match(item)) > 0;
            if (removed) Save();
            return removed;
        }

        private void Save() {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var stream = File.Create(path))
                serializer.WriteObject(stream, items);
        }
    }
}
