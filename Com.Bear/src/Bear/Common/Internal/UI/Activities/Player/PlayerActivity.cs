/*
 * Represents the Java activity com/bear/common/internal/ui/activities/player/PlayerActivity as an
 * abstract AppCompatActivity peer, so only concrete subclasses can be instantiated, and
 * DoNotGenerateAcw stops a Java wrapper class being generated for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.UI.Activities.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.ui.activities.player']/class[@name='PlayerActivity']"
	[global::Android.Runtime.Register ("com/bear/common/internal/ui/activities/player/PlayerActivity", DoNotGenerateAcw=true)]
	public abstract class PlayerActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/ui/activities/player/PlayerActivity", typeof (PlayerActivity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected so that subclass peers can chain to it when they wrap a Java handle.
		/// </summary>
		protected PlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
