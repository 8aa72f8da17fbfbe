// Stand-in for Mono.Android's Android.Runtime.JNINativeWrapper: with no Java VM to call back, the delegate is used as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
