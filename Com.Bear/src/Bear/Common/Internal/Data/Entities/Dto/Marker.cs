/*
 * Maps the Java class com/bear/common/internal/data/entities/dto/Marker onto a sealed managed peer
 * that exposes no methods or fields, only the object identity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Entities.Dto {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/class[@name='Marker']"
	[global::Android.Runtime.Register ("com/bear/common/internal/data/entities/dto/Marker", DoNotGenerateAcw=true)]
	public sealed class Marker : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/dto/Marker", typeof (Marker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap a raw Marker handle.
		/// </summary>
		internal Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
