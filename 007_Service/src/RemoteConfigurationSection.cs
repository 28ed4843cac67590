/*
 * Each new section reads appSettings and turns every listed name into a Func<T,T> bound to that
 * static method.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace PelviTro.PracticalPattern.ProxyPattern.Remote.Common
{
    /// <summary>
    /// Handler lists from the appSettings entries PreProcess and PostProcess: each a
    /// ';'-separated list of static methods named Namespace.Type.Method.
    /// </summary>
    public class RemoteConfigurationSection<T>
    {
        public IList<Func<T, T>> PreProcess { get; } = Read("PreProcess");

        public IList<Func<T, T>> PostProcess { get; } = Read("PostProcess");

        private static IList<Func<T, T>> Read(string key)
        {
            var handlers = new List<Func<T, T>>();
            // A missing key reads as empty and gives an empty list; empty entries from a doubled
            // ';' are skipped.
            foreach (var name in (ConfigurationManager.AppSettings[key] ?? "").Split(
                new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The text after the last dot is the method name and the rest is the type name, so
                // System.IO.Path.GetFileName gives type System.IO.Path and method GetFileName.
                int dot = name.LastIndexOf('.');
                handlers.Add((Func<T, T>)Delegate.CreateDelegate(typeof(Func<T, T>),
                    Type.GetType(name.Substring(0, dot), true), name.Substring(dot + 1)));
            }
            return handlers;
        }
    }
}
