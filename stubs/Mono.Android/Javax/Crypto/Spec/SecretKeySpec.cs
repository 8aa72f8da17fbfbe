// Stand-in for Mono.Android's Javax.Crypto.Spec.SecretKeySpec (javax.crypto.spec.SecretKeySpec).
using System;
using Android.Runtime;

namespace Javax.Crypto.Spec
{
    [Register("javax/crypto/spec/SecretKeySpec", DoNotGenerateAcw = true)]
    public class SecretKeySpec : Java.Lang.Object
    {
        protected SecretKeySpec(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
