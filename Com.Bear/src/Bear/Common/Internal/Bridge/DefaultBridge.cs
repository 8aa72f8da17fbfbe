/*
 * Holds a parameterless constructor and one method that ignores its target name and always throws
 * NotSupportedException.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Bridge
{
    internal class DefaultBridge
    {
        public DefaultBridge()
        {
        }

        public void RecognizedOfflineMarker(string targetName)
        {
            throw new NotSupportedException("Not supported by the JalriNor");
        }
    }
}
