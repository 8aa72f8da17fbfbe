using System;
using System.Collections.Generic;

namespace System.Linq
{
    /// <summary>
    /// Dans la même idée que SelectMany, cette extension permet de faire effectuer à chaque objet d'une liste une action particulière.
    /// Utile lorsqu'il y a des propriétés à affecter à une liste par exemple au lieu de faire une boucle for.
    /// </summary>
    public static class ForEachLinqExtension
    {
        /// <summary>
        /// Runs the action on each item in order and returns the same source, so calls can be
        /// chained. A null source or null action is a no-op and the source is returned unchanged.
        /// </summary>
        public static IEnumerable<T> ForEachItem<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source != null && action != null)
                foreach (T item in source)
                    action(item);

            return source;
        }

        /// <summary>
        /// Casting back is valid because the enumerable overload returns the very instance it was
        /// given.
        /// </summary>
        public static IList<T> ForEachItem<T>(this IList<T> source, Action<T> action) => (IList<T>)((IEnumerable<T>)source).ForEachItem<T>(action);

        public static List<T> ForEachItem<T>(this List<T> source, Action<T> action) => (List<T>)((IEnumerable<T>)source).ForEachItem<T>(action);
    }
}
