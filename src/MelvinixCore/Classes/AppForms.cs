using System;
using System.Collections.Generic;

namespace MelvinixCore.Classes
{
    /// <summary>Factories of windows that the start registers and the screens ask for by key.</summary>
    public static class AppForms
    {
        public const string InvoiceList = "InvoiceList";

        static readonly Dictionary<string, object> factories = new Dictionary<string, object>();

        public static void Register(string key, object factory)
        {
            factories[key] = factory;
        }

        /// <summary>The factory registered under the key; name is the window's, for the error.</summary>
        public static T Require<T>(string key, string name)
        {
            object factory;
            if (!factories.TryGetValue(key, out factory))
            {
                throw new InvalidOperationException("The " + name + " window can't be opened: it is not registered.");
            }
            return (T)factory;
        }
    }
}
