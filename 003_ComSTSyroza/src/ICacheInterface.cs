/*
 * Binds the Java interface com/st/syroza/CacheInterface: two boolean getters and five
 * parameterless void actions. Each member maps to a Java method by name and JNI signature, with
 * handlers reached through ICacheInterfaceInvoker in assembly TALSAVEL.
 */
using System;

namespace Com.ST.Syroza {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='CacheInterface']"
	[global::Android.Runtime.Register ("com/st/syroza/CacheInterface", "", "Com.ST.Syroza.ICacheInterfaceInvoker")]
	public partial interface ICacheInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature "()Z" returns a Java boolean, surfaced as a C# bool. Only the getter is
		/// registered because the property is read-only.
		/// </summary>
		bool IsCacheActivated {
			[global::Android.Runtime.Register ("isCacheActivated", "()Z", "GetIsCacheActivatedHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")] get;
		}

		bool IsCacheValid {
			[global::Android.Runtime.Register ("isCacheValid", "()Z", "GetIsCacheValidHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")] get;
		}

		/// <summary>
		/// Each action here and below has the signature "()V", with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("activateCache", "()V", "GetActivateCacheHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")]
		void ActivateCache ();

		[global::Android.Runtime.Register ("deactivateCache", "()V", "GetDeactivateCacheHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")]
		void DeactivateCache ();

		[global::Android.Runtime.Register ("invalidateCache", "()V", "GetInvalidateCacheHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")]
		void InvalidateCache ();

		[global::Android.Runtime.Register ("updateCache", "()V", "GetUpdateCacheHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")]
		void UpdateCache ();

		[global::Android.Runtime.Register ("validateCache", "()V", "GetValidateCacheHandler:Com.ST.Syroza.ICacheInterfaceInvoker, TALSAVEL")]
		void ValidateCache ();
	}
}
