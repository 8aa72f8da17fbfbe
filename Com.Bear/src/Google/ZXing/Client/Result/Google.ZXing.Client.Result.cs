/*
 * Binds twelve ZXing result-parser classes from com/google/zxing/client/result as managed peers
 * that expose no bound methods, so the types serve only as managed identities for Java objects.
 * Each class is unsealed with a protected constructor and keeps its own static XAPeerMembers,
 * keyed by its JNI name. Each one returns that table from JniPeerMembers, which sends JNI lookups
 * and type checks to that exact Java class instead of to Java.Lang.Object. DoNotGenerateAcw=true
 * stops the build from emitting a Java callable wrapper for each class. Wrappers come into being
 * only through the (IntPtr, JniHandleOwnership) constructor, called by the runtime or by a
 * subclass with a handle to an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.ZXing.Client.Result {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='AddressBookAUResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/AddressBookAUResultParser", DoNotGenerateAcw=true)]
	public class AddressBookAUResultParser : global::Java.Lang.Object {
		/// <summary>
		/// Static and readonly, so the JNI member table for AddressBookAUResultParser is built once
		/// with the type and shared by every wrapper instance rather than rebuilt per object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/AddressBookAUResultParser", typeof (AddressBookAUResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The transfer value tells the base constructor who owns the incoming JNI reference, and
		/// so whether it must release that reference after wrapping it.
		/// </summary>
		protected AddressBookAUResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='AddressBookDoCoMoResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/AddressBookDoCoMoResultParser", DoNotGenerateAcw=true)]
	public class AddressBookDoCoMoResultParser : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/AddressBookDoCoMoResultParser", typeof (AddressBookDoCoMoResultParser));

		/// <summary>
		/// Without this override, JNI lookups made from the base class would use Java.Lang.Object's
		/// table instead of the one for AddressBookDoCoMoResultParser.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected AddressBookDoCoMoResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='EmailAddressResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/EmailAddressResultParser", DoNotGenerateAcw=true)]
	public class EmailAddressResultParser : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the JNI name with typeof (EmailAddressResultParser), and both must name the same
		/// class, or the peer would be matched to the wrong Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/EmailAddressResultParser", typeof (EmailAddressResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// There is no public constructor, so managed code cannot create a new Java
		/// EmailAddressResultParser through this type and can only wrap an existing one.
		/// </summary>
		protected EmailAddressResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='EmailDoCoMoResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/EmailDoCoMoResultParser", DoNotGenerateAcw=true)]
	public class EmailDoCoMoResultParser : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/EmailDoCoMoResultParser", typeof (EmailDoCoMoResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance on every call, so reading this property allocates
			// nothing.
			get { return _members; }
		}

		/// <summary>
		/// Protected, so a managed subclass of EmailDoCoMoResultParser can chain here with the
		/// handle and ownership it received.
		/// </summary>
		protected EmailDoCoMoResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='GeoResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/GeoResultParser", DoNotGenerateAcw=true)]
	public class GeoResultParser : global::Java.Lang.Object {
		/// <summary>
		/// GeoResultParser keeps its own table even though it adds no members, because the table's
		/// JNI name is what ties the type to its Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/GeoResultParser", typeof (GeoResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected rather than internal because the class is unsealed and managed subclasses must
		/// be able to chain to it.
		/// </summary>
		protected GeoResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='ISBNResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/ISBNResultParser", DoNotGenerateAcw=true)]
	public class ISBNResultParser : global::Java.Lang.Object {
		/// <summary>
		/// The field initialiser runs before the getter below can read the field, so that getter
		/// never hands back an unset table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/ISBNResultParser", typeof (ISBNResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used when a Java ISBNResultParser reaches managed code and has no wrapper yet.
		/// </summary>
		protected ISBNResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='ProductResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/ProductResultParser", DoNotGenerateAcw=true)]
	public class ProductResultParser : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name uses slashes, not dots, because JNI class lookup expects the internal
		/// binary form of com/google/zxing/client/result/ProductResultParser.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/ProductResultParser", typeof (ProductResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ProductResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='SMSMMSResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/SMSMMSResultParser", DoNotGenerateAcw=true)]
	public class SMSMMSResultParser : global::Java.Lang.Object {
		/// <summary>
		/// Keyed to SMSMMSResultParser alone, and SMSTOMMSTOResultParser below keeps a separate
		/// table even though both classes have the same shape.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/SMSMMSResultParser", typeof (SMSMMSResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected SMSMMSResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='SMSTOMMSTOResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/SMSTOMMSTOResultParser", DoNotGenerateAcw=true)]
	public class SMSTOMMSTOResultParser : global::Java.Lang.Object {
		/// <summary>
		/// typeof refers to this class itself, so the table's managed type is
		/// SMSTOMMSTOResultParser and not a base type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/SMSTOMMSTOResultParser", typeof (SMSTOMMSTOResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected SMSTOMMSTOResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='TelResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/TelResultParser", DoNotGenerateAcw=true)]
	public class TelResultParser : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/TelResultParser", typeof (TelResultParser));

		/// <summary>
		/// Any JNI call made through Java.Lang.Object on a TelResultParser wrapper reads this
		/// property to find the class it belongs to.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TelResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='URIResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/URIResultParser", DoNotGenerateAcw=true)]
	public class URIResultParser : global::Java.Lang.Object {
		/// <summary>
		/// There is one table per type: every URIResultParser instance shares it, and it stays
		/// alive as long as the type is loaded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/URIResultParser", typeof (URIResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The ownership value decides whether the wrapper adopts a local reference, adopts a
		/// global one, or leaves the caller's reference alone.
		/// </summary>
		protected URIResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.result']/class[@name='VCardResultParser']"
	[global::Android.Runtime.Register ("com/google/zxing/client/result/VCardResultParser", DoNotGenerateAcw=true)]
	public class VCardResultParser : global::Java.Lang.Object {
		/// <summary>
		/// VCardResultParser binds no parsing methods here, so this table only ties the managed
		/// type to its Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/result/VCardResultParser", typeof (VCardResultParser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected VCardResultParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
