/*
 * Wraps the Java class pl/ellador/android/reactivelocation2/observables/ObservableContext as a
 * managed peer that adds no members of its own. A single static JniPeerMembers, built from the
 * Java class name and this type, backs the class handle, the peer-member table and both threshold
 * properties, so all of them resolve to the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Ellador.Android.Reactivelocation2.Observables {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables']/class[@name='ObservableContext']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/ObservableContext", DoNotGenerateAcw=true)]
	public class ObservableContext : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/ObservableContext", typeof (ObservableContext));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance rather than creating one; transfer tells the base class
		/// how to take ownership of the JNI reference.
		/// </summary>
		protected ObservableContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
