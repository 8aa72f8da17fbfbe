// Replacement for MvvmCross.Plugin: a plugin's Load registers its services; each plugin loads once.
using System;
using System.Collections.Generic;

namespace MvvmCross.Plugin
{
    public interface IMvxPlugin
    {
        void Load();
    }

    public interface IMvxPluginManager
    {
        void EnsurePluginLoaded<TPlugin>() where TPlugin : IMvxPlugin;
    }

    public class MvxPluginManager : IMvxPluginManager
    {
        private readonly HashSet<Type> loaded = new HashSet<Type>();

        public void EnsurePluginLoaded<TPlugin>() where TPlugin : IMvxPlugin
        {
            if (loaded.Add(typeof(TPlugin)))
                ((IMvxPlugin)Mvx.IoCProvider.IoCConstruct(typeof(TPlugin))).Load();
        }
    }
}
