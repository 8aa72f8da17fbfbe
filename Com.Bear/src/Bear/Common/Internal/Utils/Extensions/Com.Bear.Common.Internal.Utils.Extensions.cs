/*
 * Exposes two Java classes to managed code through JNI. The first has only static methods that
 * take ReactiveX Observable, Single and Disposable objects plus Kotlin function objects, and hand
 * back the Java result as a managed peer. The second is built from a string array, an int and
 * three Kotlin function objects, and has instance methods that take an Activity or a Fragment.
 * Every method follows one path: turn each argument into a JNI handle (null becomes IntPtr.Zero),
 * pack the handles into a stack-allocated JniArgumentValue array, invoke by a name-and-descriptor
 * string through the class's static _members table, wrap any returned reference, then keep the
 * managed arguments alive until the call has returned. Managed arrays are copied into new Java
 * arrays before a call and copied back after it.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Bear.Common.Internal.Utils.Extensions {
	/// <summary>
	/// Ties this managed type to the named Java class; with DoNotGenerateAcw=true no Java wrapper
	/// is produced for it, so the Java class must already exist under exactly this name. The class
	/// is sealed and its only constructor is internal, so callers use its static methods and never
	/// create it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/bear/common/internal/utils/extensions/RxExtentionsKt", DoNotGenerateAcw=true)]
	public sealed class RxExtentionsKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle, taken from the peer-members table and not looked up separately, so it
		/// always names the same Java class that _members resolves against.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's own member table, so calls made through the
		/// base resolve against this Java class and not a parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class handle that belongs with this type;
		/// it reads the same _members entry as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports to the base the managed type recorded in _members, which is
		/// typeof(RxExtentionsKt).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal RxExtentionsKt (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single shared table for the class, keyed by the JNI class name; that name must match the
		/// RegisterAttribute string, and every method below resolves its Java target through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/extensions/RxExtentionsKt", typeof (RxExtentionsKt));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='addAsSingleInstanceTo' and count(parameter)=2 and parameter[1][@type='io.reactivex.disposables.Disposable'] and parameter[2][@type='io.reactivex.disposables.CompositeDisposable']]"
		[global::Android.Runtime.RegisterAttribute ("addAsSingleInstanceTo", "(Lio/reactivex/disposables/Disposable;Lio/reactivex/disposables/CompositeDisposable;)Lio/reactivex/disposables/Disposable;", "")]
		public static unsafe global::ReactiveX.Disposables.IDisposable AddAsSingleInstanceTo (global::ReactiveX.Disposables.IDisposable? obj, global::ReactiveX.Disposables.CompositeDisposable? compositeSubscription)
		{
			// Method id is the Java name, a dot, then the JNI descriptor; this one reads as two
			// object parameters (Disposable, CompositeDisposable) returning a Disposable, and a
			// mismatch with the Java side fails only at call time.
			const string __id = "addAsSingleInstanceTo.(Lio/reactivex/disposables/Disposable;Lio/reactivex/disposables/CompositeDisposable;)Lio/reactivex/disposables/Disposable;";
			try {
				// One slot per Java parameter, filled in the same order as the descriptor; the
				// buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero so Java receives null; otherwise the
				// interface is cast to Java.Lang.Object to reach its handle, which throws
				// InvalidCastException if the implementation is not a Java-backed object.
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((compositeSubscription == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) compositeSubscription).Handle);
				// Static call, since RxExtentionsKt has no instance; the result is a JNI local
				// reference to the returned object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the wrapper ownership of that local reference so it is
				// released and not leaked; the trailing ! only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// After Handle has been read nothing else references these managed peers, so
				// without KeepAlive the GC could collect them and release their Java references
				// while the native call is still using the handles.
				GC.KeepAlive (obj);
				GC.KeepAlive (compositeSubscription);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='runOnIoObsOnIo' and count(parameter)=1 and parameter[1][@type='io.reactivex.Observable']]"
		[global::Android.Runtime.RegisterAttribute ("runOnIoObsOnIo", "(Lio/reactivex/Observable;)Lio/reactivex/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Observable RunOnIoObsOnIo (global::ReactiveX.Observable? obj)
		{
			// The Observable overload; C# overload resolution picks it by argument type, and this
			// descriptor selects the matching Java overload.
			const string __id = "runOnIoObsOnIo.(Lio/reactivex/Observable;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Static object call returning a local reference to the resulting Observable.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is always wrapped as a new managed Observable peer, with ownership of
				// the local reference handed to it.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the source Observable's peer alive until the Java call has returned.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='runOnIoObsOnIo' and count(parameter)=1 and parameter[1][@type='io.reactivex.Single']]"
		[global::Android.Runtime.RegisterAttribute ("runOnIoObsOnIo", "(Lio/reactivex/Single;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Single RunOnIoObsOnIo (global::ReactiveX.Single? obj)
		{
			// Same Java method name as the overload above; only the descriptor's Single parameter
			// and return type tell the two apart on the Java side.
			const string __id = "runOnIoObsOnIo.(Lio/reactivex/Single;)Lio/reactivex/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Single; the caller receives a different managed object from
				// the one passed in.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='runOnIoObsOnMain' and count(parameter)=1 and parameter[1][@type='io.reactivex.Observable']]"
		[global::Android.Runtime.RegisterAttribute ("runOnIoObsOnMain", "(Lio/reactivex/Observable;)Lio/reactivex/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Observable RunOnIoObsOnMain (global::ReactiveX.Observable? obj)
		{
			// Observable variant of runOnIoObsOnMain; its call pattern is the same as
			// runOnIoObsOnIo, and only the Java method it names differs.
			const string __id = "runOnIoObsOnMain.(Lio/reactivex/Observable;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='runOnIoObsOnMain' and count(parameter)=1 and parameter[1][@type='io.reactivex.Single']]"
		[global::Android.Runtime.RegisterAttribute ("runOnIoObsOnMain", "(Lio/reactivex/Single;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Single RunOnIoObsOnMain (global::ReactiveX.Single? obj)
		{
			// Single variant, selected on the Java side by the Single descriptor.
			const string __id = "runOnIoObsOnMain.(Lio/reactivex/Single;)Lio/reactivex/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='subscribeReporting' and count(parameter)=5 and parameter[1][@type='io.reactivex.Observable'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function1'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.RegisterAttribute ("subscribeReporting", "(Lio/reactivex/Observable;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Disposables.IDisposable SubscribeReporting (global::ReactiveX.Observable? obj, global::Kotlin.Jvm.Functions.IFunction1? onNextAction, global::Kotlin.Jvm.Functions.IFunction0? onCompleteAction, global::Kotlin.Jvm.Functions.IFunction1? onErrorAction, global::Kotlin.Jvm.Functions.IFunction1? onSubscribeAction)
		{
			// Five parameters in descriptor order: Observable, Function1, Function0, Function1,
			// Function1, returning a Disposable.
			const string __id = "subscribeReporting.(Lio/reactivex/Observable;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;";
			try {
				// Five slots, matching the five descriptor parameters one to one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Slots 1 to 4 must keep this order (next, complete, error, subscribe), because
				// Java binds arguments by position and the three Function1 slots share one type,
				// so a swap would still resolve and run.
				__args [1] = new JniArgumentValue ((onNextAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onNextAction).Handle);
				__args [2] = new JniArgumentValue ((onCompleteAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onCompleteAction).Handle);
				__args [3] = new JniArgumentValue ((onErrorAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onErrorAction).Handle);
				__args [4] = new JniArgumentValue ((onSubscribeAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onSubscribeAction).Handle);
				// The returned Disposable is the only handle the caller gets for this
				// subscription.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Every argument is kept alive, including the callbacks, whose handles were passed
				// to Java.
				GC.KeepAlive (obj);
				GC.KeepAlive (onNextAction);
				GC.KeepAlive (onCompleteAction);
				GC.KeepAlive (onErrorAction);
				GC.KeepAlive (onSubscribeAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='subscribeReporting' and count(parameter)=3 and parameter[1][@type='io.reactivex.Single'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.RegisterAttribute ("subscribeReporting", "(Lio/reactivex/Single;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Disposables.IDisposable SubscribeReporting (global::ReactiveX.Single? obj, global::Kotlin.Jvm.Functions.IFunction1? onNextAction, global::Kotlin.Jvm.Functions.IFunction1? onErrorAction)
		{
			// Single variant with three parameters; it has no complete or subscribe callback
			// slots.
			const string __id = "subscribeReporting.(Lio/reactivex/Single;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;";
			try {
				// Three slots: the Single, then the next callback, then the error callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((onNextAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onNextAction).Handle);
				__args [2] = new JniArgumentValue ((onErrorAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onErrorAction).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (onNextAction);
				GC.KeepAlive (onErrorAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='subscribeSilently' and count(parameter)=4 and parameter[1][@type='io.reactivex.Observable'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.RegisterAttribute ("subscribeSilently", "(Lio/reactivex/Observable;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Disposables.IDisposable SubscribeSilently (global::ReactiveX.Observable? obj, global::Kotlin.Jvm.Functions.IFunction1? onNextAction, global::Kotlin.Jvm.Functions.IFunction0? onCompleteAction, global::Kotlin.Jvm.Functions.IFunction1? onSubscribeAction)
		{
			// Four parameters: Observable, Function1, Function0, Function1; unlike
			// subscribeReporting there is no error-callback slot.
			const string __id = "subscribeSilently.(Lio/reactivex/Observable;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;";
			try {
				// Four slots in descriptor order; slot 3 is the subscribe callback, not an error
				// callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((onNextAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onNextAction).Handle);
				__args [2] = new JniArgumentValue ((onCompleteAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onCompleteAction).Handle);
				__args [3] = new JniArgumentValue ((onSubscribeAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onSubscribeAction).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (onNextAction);
				GC.KeepAlive (onCompleteAction);
				GC.KeepAlive (onSubscribeAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='subscribeSilently' and count(parameter)=2 and parameter[1][@type='io.reactivex.Single'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.RegisterAttribute ("subscribeSilently", "(Lio/reactivex/Single;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Disposables.IDisposable SubscribeSilently (global::ReactiveX.Single? obj, global::Kotlin.Jvm.Functions.IFunction1? onNextAction)
		{
			// Single variant with just the source and one Function1.
			const string __id = "subscribeSilently.(Lio/reactivex/Single;Lkotlin/jvm/functions/Function1;)Lio/reactivex/disposables/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((onNextAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onNextAction).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (onNextAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='withConnectionStatusCheck' and count(parameter)=1 and parameter[1][@type='io.reactivex.Observable']]"
		[global::Android.Runtime.RegisterAttribute ("withConnectionStatusCheck", "(Lio/reactivex/Observable;)Lio/reactivex/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Observable WithConnectionStatusCheck (global::ReactiveX.Observable? obj)
		{
			// Observable variant; it takes one argument and returns a new Observable peer.
			const string __id = "withConnectionStatusCheck.(Lio/reactivex/Observable;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions']/class[@name='RxExtentionsKt']/method[@name='withConnectionStatusCheck' and count(parameter)=1 and parameter[1][@type='io.reactivex.Single']]"
		[global::Android.Runtime.RegisterAttribute ("withConnectionStatusCheck", "(Lio/reactivex/Single;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::ReactiveX.Single WithConnectionStatusCheck (global::ReactiveX.Single? obj)
		{
			// Single variant, selected by the Single descriptor.
			const string __id = "withConnectionStatusCheck.(Lio/reactivex/Single;)Lio/reactivex/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
	namespace Permissions {
		/// <summary>
		/// Unlike RxExtentionsKt this class is not sealed and has a public constructor, so it can
		/// be created and subclassed from managed code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/bear/common/internal/utils/extensions/permissions/DefaultPermissionDispatcherImpl", DoNotGenerateAcw=true)]
		public class DefaultPermissionDispatcherImpl : global::Java.Lang.Object {
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap an existing Java instance; it is protected so subclasses can pass it
			/// on.
			/// </summary>
			protected DefaultPermissionDispatcherImpl (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Table for this Java class; the constructor and all instance calls resolve through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/extensions/permissions/DefaultPermissionDispatcherImpl", typeof (DefaultPermissionDispatcherImpl));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.utils.extensions.permissions']/class[@name='DefaultPermissionDispatcherImpl']/constructor[@name='DefaultPermissionDispatcherImpl' and count(parameter)=5 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int'] and parameter[3][@type='kotlin.jvm.functions.Function1'] and parameter[4][@type='kotlin.jvm.functions.Function0'] and parameter[5][@type='kotlin.jvm.functions.Function0']]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "([Ljava/lang/String;ILkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe DefaultPermissionDispatcherImpl (string[] permissionsArray, int requestCode, global::Kotlin.Jvm.Functions.IFunction1? onShowRationale, global::Kotlin.Jvm.Functions.IFunction0? onDeniedAction, global::Kotlin.Jvm.Functions.IFunction0? onNeverAskAction) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Copies the managed strings into a new Java String[] local reference that is
				// passed as the first argument.
				global::System.IntPtr native_permissionsArray = global::Android.Runtime.JNIEnv.NewArray (permissionsArray);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_permissionsArray);
					// requestCode goes across as a plain JNI int, with no conversion.
					__args [1] = new JniArgumentValue (requestCode);
					__args [2] = new JniArgumentValue ((onShowRationale == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onShowRationale).Handle);
					__args [3] = new JniArgumentValue ((onDeniedAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onDeniedAction).Handle);
					__args [4] = new JniArgumentValue ((onNeverAskAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onNeverAskAction).Handle);
					// Passing this.GetType() and not the declared type lets the runtime take the
					// actual managed subclass into account when it creates the Java object.
					var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;ILkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", this.GetType (), __args);
					// Binds the new Java object to this peer and takes over its local reference;
					// this has to happen between Start and Finish, so the peer is bound before the
					// Java constructor completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same descriptor and arguments; calling it
					// before SetHandle would leave the peer unbound.
					_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;ILkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", this, __args);
				} finally {
					// Runs only for a non-null array: it copies the Java array's contents back
					// into permissionsArray, so any Java-side changes become visible, then deletes
					// the local reference so it does not build up.
					if (permissionsArray != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_permissionsArray, permissionsArray);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permissionsArray);
					}

					// The callbacks are kept alive until construction has finished because their
					// handles were passed to Java during it.
					GC.KeepAlive (permissionsArray);
					GC.KeepAlive (onShowRationale);
					GC.KeepAlive (onDeniedAction);
					GC.KeepAlive (onNeverAskAction);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions.permissions']/class[@name='DefaultPermissionDispatcherImpl']/method[@name='executeWithCheck' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
			[global::Android.Runtime.RegisterAttribute ("executeWithCheck", "(Landroid/app/Activity;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe void ExecuteWithCheck (global::Android.App.Activity? target, global::Kotlin.Jvm.Functions.IFunction0? action)
			{
				// Activity overload; the Fragment overload below has the same shape, and only the
				// first parameter type differs.
				const string __id = "executeWithCheck.(Landroid/app/Activity;Lkotlin/jvm/functions/Function0;)V";
				try {
					// Two slots: the target host first, then the action to run.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((target == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
					__args [1] = new JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
					// Nonvirtual invocation runs this class's Java implementation directly on this
					// instance and returns nothing.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the target and action peers alive across the native call.
					GC.KeepAlive (target);
					GC.KeepAlive (action);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions.permissions']/class[@name='DefaultPermissionDispatcherImpl']/method[@name='executeWithCheck' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
			[global::Android.Runtime.RegisterAttribute ("executeWithCheck", "(Landroidx/fragment/app/Fragment;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe void ExecuteWithCheck (global::AndroidX.Fragment.App.Fragment? target, global::Kotlin.Jvm.Functions.IFunction0? action)
			{
				// Fragment overload, selected in Java by the androidx Fragment descriptor.
				const string __id = "executeWithCheck.(Landroidx/fragment/app/Fragment;Lkotlin/jvm/functions/Function0;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((target == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
					__args [1] = new JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
					// Invoked nonvirtually on this instance, as in the Activity overload.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (target);
					GC.KeepAlive (action);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions.permissions']/class[@name='DefaultPermissionDispatcherImpl']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
			[global::Android.Runtime.RegisterAttribute ("onRequestPermissionsResult", "(Landroid/app/Activity;I[I)Z", "")]
			public unsafe bool OnRequestPermissionsResult (global::Android.App.Activity? target, int code, int[]? grantResults)
			{
				// Descriptor ends in Z, so the Java method returns a boolean, which is handed back
				// unchanged.
				const string __id = "onRequestPermissionsResult.(Landroid/app/Activity;I[I)Z";
				// Copies grantResults into a new Java int[]; the finally block copies it back and
				// frees it.
				global::System.IntPtr native_grantResults = global::Android.Runtime.JNIEnv.NewArray (grantResults);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((target == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
					// code is passed as a JNI int, in the second position, between the target and
					// the array.
					__args [1] = new JniArgumentValue (code);
					__args [2] = new JniArgumentValue (native_grantResults);
					// The boolean comes straight from Java; there is no wrapping and no reference
					// to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Copies the Java array back into grantResults and then deletes the local
					// reference; it is skipped when grantResults is null.
					if (grantResults != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_grantResults, grantResults);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_grantResults);
					}

					// Keeps the target and the managed array alive until the call and the
					// copy-back have finished.
					GC.KeepAlive (target);
					GC.KeepAlive (grantResults);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.extensions.permissions']/class[@name='DefaultPermissionDispatcherImpl']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
			[global::Android.Runtime.RegisterAttribute ("onRequestPermissionsResult", "(Landroidx/fragment/app/Fragment;I[I)Z", "")]
			public unsafe bool OnRequestPermissionsResult (global::AndroidX.Fragment.App.Fragment? target, int code, int[]? grantResults)
			{
				// Fragment overload of the result handler, with the same flow as the Activity
				// version.
				const string __id = "onRequestPermissionsResult.(Landroidx/fragment/app/Fragment;I[I)Z";
				global::System.IntPtr native_grantResults = global::Android.Runtime.JNIEnv.NewArray (grantResults);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((target == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
					__args [1] = new JniArgumentValue (code);
					__args [2] = new JniArgumentValue (native_grantResults);
					// Nonvirtual boolean call; the result is returned only after the finally block
					// has copied the array back.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Copy-back and release run on every exit path, including when the Java call
					// throws.
					if (grantResults != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_grantResults, grantResults);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_grantResults);
					}

					// The target Fragment's peer must outlive the native call that uses its
					// handle.
					GC.KeepAlive (target);
					GC.KeepAlive (grantResults);
				}
			}

		}

	}
}
