using System.Collections.Generic;
using Firebase.Database;
using Java.Lang;

namespace Quataza.Droid
{
    public static class IterableExtension
    {
        /// <summary>
        /// Walks a Java iterable of snapshots (such as DataSnapshot.Children) as a C# sequence.
        /// </summary>
        public static IEnumerable<DataSnapshot> ToEnumerable(this IIterable iterable)
        {
            var iterator = iterable.Iterator();
            while (iterator.HasNext)
            {
                yield return (DataSnapshot)iterator.Next();
            }
        }
    }
}
