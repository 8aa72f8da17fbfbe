// Stand-in for Mono.Android's Android.Hardware.Camera (android/hardware/Camera): a plain object.
using System;
using Android.Runtime;

namespace Android.Hardware
{
    /// <summary>
    /// Unlike Mono.Android's Camera, it has no Open or other camera methods.
    /// </summary>
    [Register("android/hardware/Camera", DoNotGenerateAcw = true)]
    public class Camera : Java.Lang.Object
    {
        protected Camera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/hardware/Camera$PreviewCallback", "", "")]
        public interface IPreviewCallback : IJavaObject
        {
            void OnPreviewFrame(byte[] data, Camera camera);
        }
    }
}
