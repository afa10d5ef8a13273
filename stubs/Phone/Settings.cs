// Stand-in for the Windows Phone 7 runtime's application settings: a dictionary that Save() writes to a file in the app's isolated store (.NET's own IsolatedStorageFile) and the next start reads back.
using System.Collections.Generic;
using System.IO;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        internal const string FileName = "__ApplicationSettings";
        private static IsolatedStorageSettings current;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private IsolatedStorageSettings()
        {
        }

        public static IsolatedStorageSettings ApplicationSettings => current ??= Read();

        public object this[string key]
        {
            get => values[key];
            set => values[key] = value;
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            if (values.TryGetValue(key, out object stored))
            {
                value = (T)stored;
                return true;
            }
            value = default;
            return false;
        }

        // The next use reads the store again, as a new start of the app does.
        internal static void Forget() => current = null;

        private static IsolatedStorageSettings Read()
        {
            var settings = new IsolatedStorageSettings();
            using IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication();
            if (!store.FileExists(FileName))
                return settings;
            using var reader = new BinaryReader(store.OpenFile(FileName, FileMode.Open, FileAccess.Read));
            for (int count = reader.ReadInt32(); count > 0; count--)
            {
                string key = reader.ReadString();
                settings.values[key] = reader.ReadChar() switch
                {
                    's' => reader.ReadString(),
                    'b' => reader.ReadBoolean(),
                    'i' => reader.ReadInt32(),
                    'l' => reader.ReadInt64(),
                    'd' => reader.ReadDouble(),
                    _ => null
                };
            }
            return settings;
        }

        /// <summary>
        /// Unlike the phone's settings, which serialize any type the data contract serializer
        /// accepts, Save writes only string, bool, int, long, double and null values and throws
        /// NotSupportedException for any other.
        /// </summary>
        public void Save()
        {
            using IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication();
            using var writer = new BinaryWriter(store.OpenFile(FileName, FileMode.Create, FileAccess.Write));
            writer.Write(values.Count);
            foreach (KeyValuePair<string, object> pair in values)
            {
                writer.Write(pair.Key);
                switch (pair.Value)
                {
                    case string text: writer.Write('s'); writer.Write(text); break;
                    case bool flag: writer.Write('b'); writer.Write(flag); break;
                    case int number: writer.Write('i'); writer.Write(number); break;
                    case long number: writer.Write('l'); writer.Write(number); break;
                    case double number: writer.Write('d'); writer.Write(number); break;
                    case null: writer.Write('n'); break;
                    default: throw new NotSupportedException("The settings stand-in keeps no " + pair.Value.GetType() + ".");
                }
            }
        }
    }
}
