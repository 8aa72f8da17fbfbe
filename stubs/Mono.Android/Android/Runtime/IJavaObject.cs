// Stand-in for Mono.Android's Android.Runtime.IJavaObject: anything that stands for a Java object.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
