/*
 * Exposes a Java enum to .NET as a managed peer: each property and method reaches the Java class
 * through the shared JNI member table and wraps the Java reference it gets back as a FlashStatus.
 * The two constants are read from static fields on each access. ValueOf and Values call the enum's
 * static methods, turning the string argument or the returned array into values the other side can
 * use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Bear.Common.Sdk.Listeners.Flash;

[Register("com/bear/common/sdk/listeners/flash/FlashStatus", DoNotGenerateAcw = true)]
public sealed class FlashStatus : global::Java.Lang.Enum
{
    /// <summary>
    /// Binds the Java class name to this type once; every static field read, static method call and
    /// class handle below goes through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/sdk/listeners/flash/FlashStatus", typeof(FlashStatus));

    /// <summary>
    /// Each read looks up the static field again and wraps the local reference it returns;
    /// TransferLocalRef hands that reference to the wrapper to release.
    /// </summary>
    [Register("DISABLED")]
    public static FlashStatus Disabled => GetObject<FlashStatus>(_members.StaticFields.GetObjectValue("DISABLED.Lcom/bear/common/sdk/listeners/flash/FlashStatus;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("ENABLED")]
    public static FlashStatus Enabled => GetObject<FlashStatus>(_members.StaticFields.GetObjectValue("ENABLED.Lcom/bear/common/sdk/listeners/flash/FlashStatus;").Handle, JniHandleOwnership.TransferLocalRef);

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java reference; the ownership flag decides whether the wrapper takes over
    /// that reference.
    /// </summary>
    internal FlashStatus(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/bear/common/sdk/listeners/flash/FlashStatus;", "")]
    public static unsafe FlashStatus ValueOf(string p0)
    {
        IntPtr intPtr = JNIEnv.NewString(p0);
        try
        {
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            ptr[0] = new JniArgumentValue(intPtr);
            JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/bear/common/sdk/listeners/flash/FlashStatus;", ptr);
            return GetObject<FlashStatus>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            // Runs whether or not valueOf succeeds, so the Java string made above never outlives
            // this call.
            JNIEnv.DeleteLocalRef(intPtr);
        }
    }

    [Register("values", "()[Lcom/bear/common/sdk/listeners/flash/FlashStatus;", "")]
    public static unsafe FlashStatus[] Values()
    {
        // The returned Java array becomes a new managed FlashStatus array, and TransferLocalRef
        // lets the conversion release the array's local reference.
        return (FlashStatus[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/bear/common/sdk/listeners/flash/FlashStatus;", (JniArgumentValue*)null).Handle, JniHandleOwnership.TransferLocalRef, typeof(FlashStatus))!;
    }
}
