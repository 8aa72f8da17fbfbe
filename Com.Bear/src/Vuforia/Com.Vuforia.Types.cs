/*
 * Declares twenty-nine managed peers for classes in the Java package com/vuforia, and none exposes
 * any bound method or field or any constructor beyond the activation constructor. Each class
 * caches a static XAPeerMembers under its JNI name and returns it from JniPeerMembers, so JNI
 * lookups made through the base classes reach the right Java class. Two pairs mirror a Java
 * hierarchy: DeviceTracker extends Tracker and ObjectTargetResult extends TrackableResult, and
 * each subclass still keeps a table of its own. Instances appear only when the runtime or a
 * subclass wraps an existing Java handle through the protected (IntPtr, JniHandleOwnership)
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Anchor']"
	[global::Android.Runtime.Register ("com/vuforia/Anchor", DoNotGenerateAcw=true)]
	public class Anchor : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all Anchor wrappers rather than rebuilt per object, and readonly, so it cannot
		/// be swapped for another class's table after type initialisation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Anchor", typeof (Anchor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Anchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='CameraField']"
	[global::Android.Runtime.Register ("com/vuforia/CameraField", DoNotGenerateAcw=true)]
	public class CameraField : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/CameraField", typeof (CameraField));

		/// <summary>
		/// Returning the static table makes base-class JNI calls on a CameraField wrapper resolve
		/// against com/vuforia/CameraField.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected CameraField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Device']"
	[global::Android.Runtime.Register ("com/vuforia/Device", DoNotGenerateAcw=true)]
	public class Device : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Device", typeof (Device));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected: outside code cannot call it directly, but a managed subclass of Device can
		/// chain here with the handle and ownership it received.
		/// </summary>
		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='DeviceTracker']"
	[global::Android.Runtime.Register ("com/vuforia/DeviceTracker", DoNotGenerateAcw=true)]
	public class DeviceTracker : global::Com.Vuforia.Tracker {
		/// <summary>
		/// This table is separate from Tracker's. Without it, JniPeerMembers would fall back to
		/// Tracker's override, and lookups would target com/vuforia/Tracker instead of
		/// com/vuforia/DeviceTracker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/DeviceTracker", typeof (DeviceTracker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Chains through Tracker's protected constructor on to Java.Lang.Object, which takes hold
		/// of the reference.
		/// </summary>
		protected DeviceTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='HitTestResultList']"
	[global::Android.Runtime.Register ("com/vuforia/HitTestResultList", DoNotGenerateAcw=true)]
	public class HitTestResultList : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name and typeof (HitTestResultList) must name the same class, or the runtime
		/// would match this wrapper to the wrong Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/HitTestResultList", typeof (HitTestResultList));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reached when a Java HitTestResultList that has no live wrapper is handed to managed
		/// code.
		/// </summary>
		protected HitTestResultList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Image']"
	[global::Android.Runtime.Register ("com/vuforia/Image", DoNotGenerateAcw=true)]
	public class Image : global::Java.Lang.Object {
		/// <summary>
		/// The JNI form com/vuforia/Image uses slashes because JNI class lookup takes the internal
		/// binary name, not the dotted Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Image", typeof (Image));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The ownership flag tells the base constructor whether the incoming reference is local,
		/// global, or still the caller's to release.
		/// </summary>
		protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='InstanceId']"
	[global::Android.Runtime.Register ("com/vuforia/InstanceId", DoNotGenerateAcw=true)]
	public class InstanceId : global::Java.Lang.Object {
		/// <summary>
		/// Static readonly, so every InstanceId wrapper reads the same table and no lookup state is
		/// held per object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/InstanceId", typeof (InstanceId));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected InstanceId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Matrix34F']"
	[global::Android.Runtime.Register ("com/vuforia/Matrix34F", DoNotGenerateAcw=true)]
	public class Matrix34F : global::Java.Lang.Object {
		/// <summary>
		/// Matrix34F binds no members, so this table only ties the managed type to its Java class
		/// for peer lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Matrix34F", typeof (Matrix34F));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected because Matrix34F is unsealed and a subclass must be able to chain here.
		/// </summary>
		protected Matrix34F (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ObjectTarget']"
	[global::Android.Runtime.Register ("com/vuforia/ObjectTarget", DoNotGenerateAcw=true)]
	public class ObjectTarget : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ObjectTarget", typeof (ObjectTarget));

		/// <summary>
		/// Every JNI call routed through Java.Lang.Object on an ObjectTarget wrapper reads this
		/// property to pick the class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ObjectTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ObjectTargetList']"
	[global::Android.Runtime.Register ("com/vuforia/ObjectTargetList", DoNotGenerateAcw=true)]
	public class ObjectTargetList : global::Java.Lang.Object {
		/// <summary>
		/// ObjectTargetList keeps its own table, distinct from ObjectTarget's, so the two wrappers
		/// map to different Java classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ObjectTargetList", typeof (ObjectTargetList));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ObjectTargetList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ObjectTargetResult']"
	[global::Android.Runtime.Register ("com/vuforia/ObjectTargetResult", DoNotGenerateAcw=true)]
	public class ObjectTargetResult : global::Com.Vuforia.TrackableResult {
		/// <summary>
		/// Replaces the table inherited through TrackableResult; removing it would send lookups for
		/// these wrappers to com/vuforia/TrackableResult.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ObjectTargetResult", typeof (ObjectTargetResult));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Passes the handle and ownership up through TrackableResult to Java.Lang.Object
		/// unchanged.
		/// </summary>
		protected ObjectTargetResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='State']"
	[global::Android.Runtime.Register ("com/vuforia/State", DoNotGenerateAcw=true)]
	public class State : global::Java.Lang.Object {
		/// <summary>
		/// The field initialiser runs before the getter below can read the field, so that getter
		/// always finds it set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/State", typeof (State));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='TargetSearchResult']"
	[global::Android.Runtime.Register ("com/vuforia/TargetSearchResult", DoNotGenerateAcw=true)]
	public class TargetSearchResult : global::Java.Lang.Object {
		/// <summary>
		/// TargetSearchResult and TargetSearchResultList below each hold a separate table, so a
		/// wrapper of one is never matched to the other's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TargetSearchResult", typeof (TargetSearchResult));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TargetSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='TargetSearchResultList']"
	[global::Android.Runtime.Register ("com/vuforia/TargetSearchResultList", DoNotGenerateAcw=true)]
	public class TargetSearchResultList : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TargetSearchResultList", typeof (TargetSearchResultList));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// There is no public constructor, so managed code can wrap an existing Java
		/// TargetSearchResultList but cannot create one through this type.
		/// </summary>
		protected TargetSearchResultList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='TextureData']"
	[global::Android.Runtime.Register ("com/vuforia/TextureData", DoNotGenerateAcw=true)]
	public class TextureData : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the TextureData type and kept as long as the type is loaded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TextureData", typeof (TextureData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TextureData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='TextureUnit']"
	[global::Android.Runtime.Register ("com/vuforia/TextureUnit", DoNotGenerateAcw=true)]
	public class TextureUnit : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TextureUnit", typeof (TextureUnit));

		/// <summary>
		/// Reading this property allocates nothing; it hands back the single static table for
		/// TextureUnit.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TextureUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='TrackableResult']"
	[global::Android.Runtime.Register ("com/vuforia/TrackableResult", DoNotGenerateAcw=true)]
	public class TrackableResult : global::Java.Lang.Object {
		/// <summary>
		/// Base of ObjectTargetResult, which replaces this table with its own; this one serves
		/// TrackableResult wrappers and any subclass that does not override JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TrackableResult", typeof (TrackableResult));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ObjectTargetResult's constructor chains through here, so this constructor must stay
		/// reachable from subclasses.
		/// </summary>
		protected TrackableResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Tracker']"
	[global::Android.Runtime.Register ("com/vuforia/Tracker", DoNotGenerateAcw=true)]
	public class Tracker : global::Java.Lang.Object {
		/// <summary>
		/// Base of DeviceTracker: this table applies to Tracker wrappers and to any subclass that
		/// does not supply its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Tracker", typeof (Tracker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// DeviceTracker chains through this constructor on its way to Java.Lang.Object.
		/// </summary>
		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Type']"
	[global::Android.Runtime.Register ("com/vuforia/Type", DoNotGenerateAcw=true)]
	public class Type : global::Java.Lang.Object {
		/// <summary>
		/// Inside namespace Com.Vuforia, typeof (Type) names this class and not System.Type,
		/// because the namespace's own members are searched before the using directives.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Type", typeof (Type));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because of that name clash, code in this namespace that needs the runtime's type class
		/// must spell out System.Type in full.
		/// </summary>
		protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Vec2F']"
	[global::Android.Runtime.Register ("com/vuforia/Vec2F", DoNotGenerateAcw=true)]
	public class Vec2F : global::Java.Lang.Object {
		/// <summary>
		/// Vec2F and Vec2I below are distinct Java classes, each with its own table, and swapping
		/// their names would bind a wrapper to the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Vec2F", typeof (Vec2F));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Vec2F (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Vec2I']"
	[global::Android.Runtime.Register ("com/vuforia/Vec2I", DoNotGenerateAcw=true)]
	public class Vec2I : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Vec2I", typeof (Vec2I));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Vec2I (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Vec3F']"
	[global::Android.Runtime.Register ("com/vuforia/Vec3F", DoNotGenerateAcw=true)]
	public class Vec3F : global::Java.Lang.Object {
		/// <summary>
		/// Static and shared, so creating many Vec3F wrappers adds no per-object lookup state.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Vec3F", typeof (Vec3F));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Vec3F (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Vec4F']"
	[global::Android.Runtime.Register ("com/vuforia/Vec4F", DoNotGenerateAcw=true)]
	public class Vec4F : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Vec4F", typeof (Vec4F));

		/// <summary>
		/// Returns the Vec4F table, not Java.Lang.Object's, so base-class JNI calls on these
		/// wrappers reach com/vuforia/Vec4F.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Vec4F (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Vec4I']"
	[global::Android.Runtime.Register ("com/vuforia/Vec4I", DoNotGenerateAcw=true)]
	public class Vec4I : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Vec4I", typeof (Vec4I));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Vec4I wrappers come only from existing Java references; no constructor here creates a
		/// new Java object.
		/// </summary>
		protected Vec4I (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='VideoBackgroundConfig']"
	[global::Android.Runtime.Register ("com/vuforia/VideoBackgroundConfig", DoNotGenerateAcw=true)]
	public class VideoBackgroundConfig : global::Java.Lang.Object {
		/// <summary>
		/// The managed type here is VideoBackgroundConfig itself, so a wrapper is found by its own
		/// type rather than by a base type's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VideoBackgroundConfig", typeof (VideoBackgroundConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected VideoBackgroundConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='VideoBackgroundTextureInfo']"
	[global::Android.Runtime.Register ("com/vuforia/VideoBackgroundTextureInfo", DoNotGenerateAcw=true)]
	public class VideoBackgroundTextureInfo : global::Java.Lang.Object {
		/// <summary>
		/// VideoBackgroundTextureInfo does not derive from VideoBackgroundConfig; they share only a
		/// name prefix, and each keeps its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VideoBackgroundTextureInfo", typeof (VideoBackgroundTextureInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected VideoBackgroundTextureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='VideoMode']"
	[global::Android.Runtime.Register ("com/vuforia/VideoMode", DoNotGenerateAcw=true)]
	public class VideoMode : global::Java.Lang.Object {
		/// <summary>
		/// VideoMode exposes no members here, so this table is its only link to the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VideoMode", typeof (VideoMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected so subclasses can chain here, and the ownership value passes through
		/// untouched.
		/// </summary>
		protected VideoMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ViewList']"
	[global::Android.Runtime.Register ("com/vuforia/ViewList", DoNotGenerateAcw=true)]
	public class ViewList : global::Java.Lang.Object {
		/// <summary>
		/// ViewList's table is static, so every ViewList wrapper reads the same one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ViewList", typeof (ViewList));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ViewList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='VirtualButtonResult']"
	[global::Android.Runtime.Register ("com/vuforia/VirtualButtonResult", DoNotGenerateAcw=true)]
	public class VirtualButtonResult : global::Java.Lang.Object {
		/// <summary>
		/// Like the other types in this namespace, VirtualButtonResult carries a per-class table
		/// and nothing else.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VirtualButtonResult", typeof (VirtualButtonResult));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this when a Java VirtualButtonResult without a wrapper reaches managed
		/// code, and passes along how the reference is owned.
		/// </summary>
		protected VirtualButtonResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
