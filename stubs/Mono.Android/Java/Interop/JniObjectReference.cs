// Stand-in for Java.Interop's JniObjectReference: a JNI reference; with no Java VM it is always the null reference.
using System;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public IntPtr Handle { get; }
    }
}
