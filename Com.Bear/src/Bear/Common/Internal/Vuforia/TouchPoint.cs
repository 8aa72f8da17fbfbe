/*
 * Wraps a Java touch point made from two float coordinates. The constructor creates the Java
 * object from x and y, and every other member is a direct call into that Java instance by method
 * name and signature: the coordinate getters, component1, component2 and copy, which returns a new
 * wrapped point. Nothing is kept on the managed side beyond the peer handle and the shared member
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia
{
	/// <summary>
	/// Android触摸点类
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/vuforia/TouchPoint", DoNotGenerateAcw=true)]
	public sealed class TouchPoint : global::Java.Lang.Object {
		/// <summary>
		/// Resolves each Java member from its name.signature key; all instance calls below go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/TouchPoint", typeof (TouchPoint));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		internal TouchPoint (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchPoint']/constructor[@name='TouchPoint' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe TouchPoint (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is already bound to a Java object, so construction
			// stops without making another one.
			if (Handle != IntPtr.Zero)
				return;

			// The floats are passed as JNI float values in x, y order, matching the (FF)V
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// Creates the Java object, binds this peer to it while taking over the local
			// reference, then completes construction with the same two floats.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchPoint']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()F", "")]
		public unsafe float Component1 ()
		{
			// Calls the Java component1 with no arguments and returns its float result without
			// caching it.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component1.()F", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchPoint']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()F", "")]
		public unsafe float Component2 ()
		{
			// Same call pattern as Component1, using the component2 key.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component2.()F", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchPoint']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("copy", "(FF)Lcom/bear/common/internal/vuforia/TouchPoint;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.TouchPoint Copy (float x, float y)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// Returns the point that the Java copy method builds from the given coordinates,
			// wrapped in a new peer that takes over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(FF)Lcom/bear/common/internal/vuforia/TouchPoint;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TouchPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchPoint']/method[@name='getX' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getX", "()F", "")]
		public unsafe float GetX ()
		{
			// Each read crosses into Java; the value is not cached, so reading x in a loop costs
			// one JNI call per read.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getX.()F", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchPoint']/method[@name='getY' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getY", "()F", "")]
		public unsafe float GetY ()
		{
			// Same pattern as GetX, reading the y coordinate from the Java object.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getY.()F", this, null);
		}
	}
}
