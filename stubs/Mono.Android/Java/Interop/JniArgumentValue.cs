// Stand-in for Java.Interop's JniArgumentValue: one argument of a JNI call; with no Java VM nothing reads it.
using System;

namespace Java.Interop
{
    public struct JniArgumentValue
    {
        public JniArgumentValue(bool value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(float value) { }
        public JniArgumentValue(double value) { }
        public JniArgumentValue(IntPtr value) { }
    }
}
