/*
 * Keeps a static map from string keys to window types, so callers can open windows by key without
 * referencing the window classes. A key must be registered before Show or ShowDialog, which
 * otherwise do nothing. Every show call creates a new instance through the type's parameterless
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections;

namespace LORBELIX.ViewModel.Common
{
    public static class WindowManager
    {
        /// <summary>
        /// Hashtable returns null for a missing key, so GetWindowType yields null for unregistered
        /// keys.
        /// </summary>
        private static Hashtable _RegisterWindow = new Hashtable();

        public static void Register<T>(string key)
        {
            // An existing key is left untouched, so the first registration wins and later ones are
            // ignored silently.
            if (!_RegisterWindow.Contains(key))
            {
                _RegisterWindow.Add(key, typeof(T));
            }
        }

        public static Type GetWindowType(string key)
        {
            return (Type)_RegisterWindow[key];
        }

        public static void Register(string key, Type t)
        {
            if (!_RegisterWindow.Contains(key))
            {
                _RegisterWindow.Add(key, t);
            }
        }

        public static void Remove(string key)
        {
            // Removing an absent key does nothing.
            if (_RegisterWindow.ContainsKey(key))
            {
                _RegisterWindow.Remove(key);
            }
        }

        /// <summary>
        /// Synchronized locks on the type for the whole call. Because ShowDialog blocks until the
        /// window closes, other threads calling these methods wait that long. The UI thread can
        /// re-enter because the lock is reentrant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void ShowDialog(string key)
        {
            if (_RegisterWindow.ContainsKey(key))
            {
                // The registered type must derive from Window and have a public parameterless
                // constructor, or creation or the cast throws.
                Window window = (Window)Activator.CreateInstance((Type)_RegisterWindow[key]);
                window.ShowDialog();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void Show(string key)
        {
            if (_RegisterWindow.ContainsKey(key))
            {
                Window window = (Window)Activator.CreateInstance((Type)_RegisterWindow[key]);
                window.Show();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void Show(string key, object VM)
        {
            if (_RegisterWindow.ContainsKey(key))
            {
                Window window = (Window)Activator.CreateInstance((Type)_RegisterWindow[key]);
                // Set before Show, so the new window opens bound to VM, replacing any DataContext
                // its constructor assigned.
                window.DataContext=VM;
                window.Show();
            }
        }
        public static bool IsRegistered(string key)
        {
            return _RegisterWindow.ContainsKey(key);
        }
    }
}
