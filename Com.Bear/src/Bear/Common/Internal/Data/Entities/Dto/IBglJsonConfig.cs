/*
 * Exposes two Java configuration interfaces to C#, so managed code can read config values held by
 * Java objects and, for one of them, write them. Each property accessor carries a Register
 * attribute that names the Java method and its JNI descriptor, so a C# get or set becomes a call
 * to that exact Java method. The connector string in each attribute points at a handler on the
 * named invoker type, which is used when Java calls into a C# implementation. IBglJsonConfig pairs
 * most getters with setters, while IJsonConfig binds getters only.
 */
using Android.Runtime;
using Com.Bear.Common.Internal.Data.Entities.Rest;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;



namespace Com.Bear.Common.Internal.Data.Entities.Dto
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']"
	[Register ("com/bear/common/internal/data/entities/dto/IBglJsonConfig", "", "Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker")]
	public partial interface IBglJsonConfig : IJavaObject
	{

		int AndroidSdkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getAndroidSdkVersion' and count(parameter)=0]"
			[Register ("getAndroidSdkVersion", "()I", "GetGetAndroidSdkVersionHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Nullable because the Java String result may be null. The getter and setter bind to two
		/// separate Java methods, and their descriptors differ only in whether the String is the
		/// return value or the single parameter.
		/// </summary>
		string? CacheFolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getCacheFolder' and count(parameter)=0]"
			[Register ("getCacheFolder", "()Ljava/lang/String;", "GetGetCacheFolderHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setCacheFolder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCacheFolder", "(Ljava/lang/String;)V", "GetSetCacheFolder_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// Same nullable String pair as CacheFolder, so code that builds paths from it has to
		/// handle a null value rather than assume a folder is set.
		/// </summary>
		string? ImagesFolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getImagesFolder' and count(parameter)=0]"
			[Register ("getImagesFolder", "()Ljava/lang/String;", "GetGetImagesFolderHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setImagesFolder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setImagesFolder", "(Ljava/lang/String;)V", "GetSetImagesFolder_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// Both accessors use the primitive descriptor I, so the value can never be null, unlike
		/// the String folder properties above. The setter (I)V takes one int and returns nothing.
		/// </summary>
		int ScanTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getScanTimeout' and count(parameter)=0]"
			[Register ("getScanTimeout", "()I", "GetGetScanTimeoutHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setScanTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScanTimeout", "(I)V", "GetSetScanTimeout_IHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// A colour is carried as one 32-bit Java int in both directions, and this binding applies
		/// no conversion to it.
		/// </summary>
		int UiColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getUiColor' and count(parameter)=0]"
			[Register ("getUiColor", "()I", "GetGetUiColorHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setUiColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUiColor", "(I)V", "GetSetUiColor_IHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// Int getter and setter. ViewWidth has the same shape, and the two are set separately, so
		/// changing both dimensions takes two Java calls.
		/// </summary>
		int ViewHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getViewHeight' and count(parameter)=0]"
			[Register ("getViewHeight", "()I", "GetGetViewHeightHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setViewHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setViewHeight", "(I)V", "GetSetViewHeight_IHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// The only float in this interface. Descriptor F maps to a C# float, so a value such as
		/// 1.5f passes through unchanged.
		/// </summary>
		float ViewScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getViewScale' and count(parameter)=0]"
			[Register ("getViewScale", "()F", "GetGetViewScaleHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setViewScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setViewScale", "(F)V", "GetSetViewScale_FHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// Int pair that matches ViewHeight. At this level, setting one does not touch the other.
		/// </summary>
		int ViewWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='getViewWidth' and count(parameter)=0]"
			[Register ("getViewWidth", "()I", "GetGetViewWidthHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setViewWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setViewWidth", "(I)V", "GetSetViewWidth_IHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

		/// <summary>
		/// The getter binds to an is-prefixed Java method, following the Java boolean naming rule,
		/// while the setter keeps the set prefix. Z in both descriptors is a Java boolean.
		/// </summary>
		bool VuforiaSmartTerrainEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='isVuforiaSmartTerrainEnabled' and count(parameter)=0]"
			[Register ("isVuforiaSmartTerrainEnabled", "()Z", "GetIsVuforiaSmartTerrainEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IBglJsonConfig']/method[@name='setVuforiaSmartTerrainEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVuforiaSmartTerrainEnabled", "(Z)V", "GetSetVuforiaSmartTerrainEnabled_ZHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfigInvoker, JalriNor.Binding.Android2")]
			set;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']"
	[Register ("com/bear/common/internal/data/entities/dto/IJsonConfig", "", "Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker")]
	public partial interface IJsonConfig : IJavaObject
	{

		/// <summary>
		/// Getter only, with a nullable String result. IRestJsonConfig declares a getter with the
		/// same Java name and descriptor.
		/// </summary>
		string? AccessKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getAccessKey' and count(parameter)=0]"
			[Register ("getAccessKey", "()Ljava/lang/String;", "GetGetAccessKeyHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Can only be read here, whereas IRestJsonConfig binds a setter for ApiUrl as well.
		/// </summary>
		string? ApiUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getApiUrl' and count(parameter)=0]"
			[Register ("getApiUrl", "()Ljava/lang/String;", "GetGetApiUrlHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Nullable String read through getAppEmail, so callers handle null before using it.
		/// </summary>
		string? AppEmail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getAppEmail' and count(parameter)=0]"
			[Register ("getAppEmail", "()Ljava/lang/String;", "GetGetAppEmailHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Nullable String getter. Neither IJsonConfig nor IRestJsonConfig binds a setter for it.
		/// </summary>
		string? AppPassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getAppPassword' and count(parameter)=0]"
			[Register ("getAppPassword", "()Ljava/lang/String;", "GetGetAppPasswordHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Read-only here, although IRestJsonConfig binds setContentUrl for a value of the same
		/// name.
		/// </summary>
		string? ContentUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getContentUrl' and count(parameter)=0]"
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Read-only String. The Endpoint on IRestJsonConfig has the matching getter plus a setter.
		/// </summary>
		string? Endpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getEndpoint' and count(parameter)=0]"
			[Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Float getter with descriptor ()F. It is the only float in IJsonConfig, and the signature
		/// carries no unit.
		/// </summary>
		float ImageLogPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getImageLogPeriod' and count(parameter)=0]"
			[Register ("getImageLogPeriod", "()F", "GetGetImageLogPeriodHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Bound to isAdIdEnabled. Here the C# name keeps the Is prefix, whereas IRestJsonConfig
		/// maps the same Java method to AdIdEnabled.
		/// </summary>
		bool IsAdIdEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isAdIdEnabled' and count(parameter)=0]"
			[Register ("isAdIdEnabled", "()Z", "GetIsAdIdEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Java boolean getter with descriptor ()Z. As a primitive it is always true or false and
		/// never null.
		/// </summary>
		bool IsBarcodeRecoEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isBarcodeRecoEnabled' and count(parameter)=0]"
			[Register ("isBarcodeRecoEnabled", "()Z", "GetIsBarcodeRecoEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Same boolean shape as the other Is flags, and like them it cannot be changed through
		/// this interface.
		/// </summary>
		bool IsGeolocationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isGeolocationEnabled' and count(parameter)=0]"
			[Register ("isGeolocationEnabled", "()Z", "GetIsGeolocationEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Boolean flag that sits next to ImageLogPeriod. The binding itself creates no link
		/// between the two.
		/// </summary>
		bool IsImageLogEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isImageLogEnabled' and count(parameter)=0]"
			[Register ("isImageLogEnabled", "()Z", "GetIsImageLogEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Boolean getter. IRestJsonConfig exposes the same Java method as OCREnabled and also
		/// binds a setter for it.
		/// </summary>
		bool IsOCREnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isOCREnabled' and count(parameter)=0]"
			[Register ("isOCREnabled", "()Z", "GetIsOCREnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Boolean getter separate from IsBarcodeRecoEnabled, so each flag is read by its own Java
		/// call.
		/// </summary>
		bool IsQRRecoEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isQRRecoEnabled' and count(parameter)=0]"
			[Register ("isQRRecoEnabled", "()Z", "GetIsQRRecoEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Binds the same Java method name as VuforiaSmartTerrainEnabled on IBglJsonConfig, but the
		/// C# property name differs and this one has no setter.
		/// </summary>
		bool IsVuforiaSmartTerrainEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='isVuforiaSmartTerrainEnabled' and count(parameter)=0]"
			[Register ("isVuforiaSmartTerrainEnabled", "()Z", "GetIsVuforiaSmartTerrainEnabledHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Nullable String getter. IRestJsonConfig declares a getter with the same Java name.
		/// </summary>
		string? LicenceKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getLicenceKey' and count(parameter)=0]"
			[Register ("getLicenceKey", "()Ljava/lang/String;", "GetGetLicenceKeyHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Nullable String getter. Neither config interface binds a setter for it.
		/// </summary>
		string? SecretKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getSecretKey' and count(parameter)=0]"
			[Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// A primitive int here, so it is never null. IRestJsonConfig returns a Java Integer under
		/// the same getter name, which can be null, so code moving values between the two needs a
		/// null check.
		/// </summary>
		int SystemAppId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']/method[@name='getSystemAppId' and count(parameter)=0]"
			[Register ("getSystemAppId", "()I", "GetGetSystemAppIdHandler:Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfigInvoker, JalriNor.Binding.Android2")]
			get;
		}

	}
}
