/*
 * Binds a generic Java interface whose type parameter T is bounded by IJsonConfig; instances can
 * be read, partly edited, and turned into other config objects. ToObject(isDev) returns
 * IJsonConfig according to its descriptor, but the C# signature declares Java.Lang.Object. Callers
 * therefore have to convert the result, for example with JavaCast, before they can use IJsonConfig
 * members. Update(isDev) returns an AbstractRestJsonConfig2 that may be null.
 */
using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Entities.Rest
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']"
	[Register ("com/bear/common/internal/data/entities/rest/IRestJsonConfig", "", "Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T extends com.bear.common.internal.data.entities.dto.IJsonConfig"})]
	public partial interface IRestJsonConfig : IJavaObject
	{

		// Getter only, with a nullable String result. It has the same Java name and descriptor as
		// the IJsonConfig getter.
		string? AccessKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getAccessKey' and count(parameter)=0]"
			[Register ("getAccessKey", "()Ljava/lang/String;", "GetGetAccessKeyHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// The getter binds to isAdIdEnabled, and the setter binds to setAdIdEnabled with
		// descriptor (Z)V. Unlike IJsonConfig, the C# name here drops the Is prefix.
		bool AdIdEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='isAdIdEnabled' and count(parameter)=0]"
			[Register ("isAdIdEnabled", "()Z", "GetIsAdIdEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='setAdIdEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAdIdEnabled", "(Z)V", "GetSetAdIdEnabled_ZHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		// Read/write String pair. Assigning it sends one String to setApiUrl, whose descriptor
		// returns void, so no result or status comes back to the caller.
		string? ApiUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getApiUrl' and count(parameter)=0]"
			[Register ("getApiUrl", "()Ljava/lang/String;", "GetGetApiUrlHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='setApiUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setApiUrl", "(Ljava/lang/String;)V", "GetSetApiUrl_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		// Read-only nullable String. Unlike ApiUrl, it has no Java setter bound.
		string? AppEmail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getAppEmail' and count(parameter)=0]"
			[Register ("getAppEmail", "()Ljava/lang/String;", "GetGetAppEmailHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Read-only nullable String, as in IJsonConfig.
		string? AppPassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getAppPassword' and count(parameter)=0]"
			[Register ("getAppPassword", "()Ljava/lang/String;", "GetGetAppPasswordHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Read/write String. ApiUrl, ContentUrl and Endpoint are the only String properties that
		// can be changed through this interface.
		string? ContentUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getContentUrl' and count(parameter)=0]"
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='setContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentUrl", "(Ljava/lang/String;)V", "GetSetContentUrl_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		// Read/write String bound to getEndpoint and setEndpoint. The setter descriptor
		// (Ljava/lang/String;)V takes one String and returns nothing.
		string? Endpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getEndpoint' and count(parameter)=0]"
			[Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='setEndpoint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEndpoint", "(Ljava/lang/String;)V", "GetSetEndpoint_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		// Getter only. Like AccessKey and SecretKey, it has no setter in this interface.
		string? LicenceKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getLicenceKey' and count(parameter)=0]"
			[Register ("getLicenceKey", "()Ljava/lang/String;", "GetGetLicenceKeyHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Boolean pair: isOCREnabled reads it and setOCREnabled with (Z)V writes it. This property
		// and AdIdEnabled are the only boolean properties here, and both are writable.
		bool OCREnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='isOCREnabled' and count(parameter)=0]"
			[Register ("isOCREnabled", "()Z", "GetIsOCREnabledHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='setOCREnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOCREnabled", "(Z)V", "GetSetOCREnabled_ZHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		// Getter only with a nullable String result, matching SecretKey on IJsonConfig.
		string? SecretKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getSecretKey' and count(parameter)=0]"
			[Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Returns a boxed Java Integer (descriptor ()Ljava/lang/Integer;) rather than an int, so
		// the result can be null. Calling IntValue() on a null result fails, so check for null
		// first.
		Java.Lang.Integer? SystemAppId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='getSystemAppId' and count(parameter)=0]"
			[Register ("getSystemAppId", "()Ljava/lang/Integer;", "GetGetSystemAppIdHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='toObject' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("toObject", "(Z)Lcom/bear/common/internal/data/entities/dto/IJsonConfig;", "GetToObject_ZHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
		Java.Lang.Object ToObject (bool isDev);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']/method[@name='update' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("update", "(Z)Lcom/bear/common/internal/data/entities/rest/AbstractRestJsonConfig;", "GetUpdate_ZHandler:Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfigInvoker, JalriNor.Binding.Android2")]
		AbstractRestJsonConfig2? Update (bool isDev);

	}
}
