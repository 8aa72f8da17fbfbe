// Stand-in for Mono.Android's Android.Runtime.JValue: one argument of a JNIEnv call; with no Java VM nothing reads it.
using System;

namespace Android.Runtime
{
    public struct JValue
    {
        public JValue(bool value) { }
        public JValue(int value) { }
        public JValue(long value) { }
        public JValue(float value) { }
        public JValue(IntPtr value) { }
        public JValue(IJavaObject value) { }
    }
}
