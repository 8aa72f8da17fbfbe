/*
 * Holds the fixed strings sent with analytics: event names, parameter keys, screen names, button
 * actions and user-property keys. Screen names with braces carry a placeholder token, to be
 * swapped for a real name before sending.
 */
namespace Quataza.Models.Constants
{
    public static class AnalyticsConstants
    {
        /// <summary>
        /// The first three are event names; ScreenNameParamKey and ActionParamKey are the parameter
        /// keys that carry the screen or action strings below.
        /// </summary>
        public const string OpenScreenEvent = "openScreen";
        public const string ButtonPressEvent = "button_press";
        public const string SearchTermsEvent = "Search_terms";
        public const string ScreenNameParamKey = "screenName";
        public const string ActionParamKey = "action";

        /// <summary>
        /// Screen names are sent as literal text, so their spelling, case and spaces must stay
        /// exactly as written for reports to match.
        /// </summary>
        public const string OnboardingScreen = "Onboarding_Screen0";

        /// <summary>
        /// Screens of the welcome and sign-in flow.
        /// </summary>
        public const string AccessScreen = "Access Screen";
        public const string ConnexionPopUp = "Connexion pop up";

        /// <summary>
        /// Home screen variants, split by whether the user is signed in.
        /// </summary>
        public const string HomepageGuest = "Homepage guest";
        public const string HomepageLogged = "Homepage logged";
        public const string HomepageProduct = "Homepage product";

        /// <summary>
        /// Product search, detail and tool screens; FromScan variants keep scan-started visits
        /// apart from ordinary ones.
        /// </summary>
        public const string ProductSearchResultPage = "Product search result page";
        public const string ProductSearchCategoryResultPage = "Product search category page";
        public const string ProductSearchSubcategoryPage = "Product search subcategory page";
        public const string ProductSearchSubcategoryPageAddToFavorite = "Product search subcategory page add to favorite";
        /// <summary>
        /// "{product name}" here is exactly the ProductNamePlaceHolder token, so replacing that
        /// token inserts the product.
        /// </summary>
        public const string ProductPageDetailTab = "Product page {product name} detail tab";
        public const string ProductPageApplicationTab = "Product page {product name} application tab";
        public const string ProductColorcardList = "Product colocard list";
        /// <summary>
        /// This value ends in a space, so it differs from any trimmed copy of the same text.
        /// </summary>
        public const string ProductColorcardListFromScan = "Product colocard list from scan ";
        public const string ProductColorcardDetail = "Product colorcard detail";
        public const string ProductCalculator = "Product calculator";
        public const string ProductCalculatorFromScan = "Product calculator from scan";
        public const string ProductCalculatorResult = "Product calculator result";
        public const string SystemPageSystem = "System page system {product name}";

        /// <summary>
        /// Assistance screens; AssistanceFaq carries the AssistanceFaqPlaceHolder token for the FAQ
        /// block.
        /// </summary>
        public const string HomepageAssistanceGuest = "Homepage assistance guest";
        public const string HomepageAssistanceLogedIn = "Homepage assistance loged in";
        public const string AssistanceContactCard = "Assistance contact card";
        public const string AssistanceFaq = "Assistance FAQ {block name}";

        /// <summary>
        /// Service screens; CategoryList and ServicePage carry the CategoryListPlaceHolder and
        /// ServicePagePlaceHolder tokens.
        /// </summary>
        public const string HomepageMyweber = "Homepage MyQuataza";
        public const string ServiceFromRecommandation = "Service from recommandation";
        public const string CategoryList = "Category {name of category} list";
        public const string TotalServicePages = "Total Service pages";
        public const string ServicePage = "Service page {name of service}";

        /// <summary>
        /// ScanFromHome ends in a space, which is part of the sent value.
        /// </summary>
        public const string ScanFromHome = "Scan from home ";
        public const string History = "History";

        /// <summary>
        /// Action values for buttons that leave a page for another tool.
        /// </summary>
        public const string GoToProductPage = "go to product page";
        public const string OpenColorcard = "open colorcard";
        public const string OpenCalculator = "open calculator";
        public const string OpenAssistance = "open assistance";
        public const string OpenSystemPage = "open system page";

        /// <summary>
        /// Tokens to swap inside the screen and action names above; each must match the braces text
        /// in those names character for character.
        /// </summary>
        public const string CategoryListPlaceHolder = "{name of category}";
        public const string AssistanceFaqPlaceHolder = "{block name}";
        public const string ServicePagePlaceHolder = "{name of service}";
        public const string ProductNamePlaceHolder = "{product name}";
        /// <summary>
        /// Keys of user properties attached to the analytics profile, not event values.
        /// </summary>
        public const string UserPropertyUserLocale = "UserLocale";
        public const string UserPropertyRegion = "Region";
        public const string UserPropertyJob = "Job";
        public const string UserPropertyProfile = "Profile";
        public const string UserPropertyFonction = "Fonction";

        /// <summary>
        /// Button actions on the welcome, access and sign-in screens.
        /// </summary>
        public const string ClosingOnboardingArrow = "Close onboarding";
        public const string AccessScreenLogin = "Access login button";
        public const string AccessCreateAccount = "Access create an account";
        public const string AccessWithoutAccount = "Access invite mode";

        public const string LoginLoginButton = "Connexion login";
        public const string LoginForgottenPassword = "Connexion Forgot Password";
        public const string LoginCreateAccount = "Account creation";
        public const string LoginClose = "Connexion popup closed";

        public const string SearchValue = "Search";

        public const string ProductSearch = "Product search";

        /// <summary>
        /// Actions on a product page.
        /// </summary>
        public const string ProductShare = "Share product";
        public const string ProductOpenAllDocuments = "View all documentation";
        public const string ProductViewAssociatedProducts = "View associated product";
        public const string ProductViewTechnicalSheet = "View technical sheet";
        public const string ProductUseCase = "View use case";

        /// <summary>
        /// Contact actions are split into signed-in and not-signed-in sets, so the two must not be
        /// swapped.
        /// </summary>
        public const string AssistancePhone = "User authentified call";
        public const string AssistanceMobilePhone = "User authentified mobile call";
        public const string AssistanceEmail = "User authentified email";

        public const string UnloggedAssistancePhone = "User notauthentified call";
        public const string UnloggedAssistanceMobilePhone = "User notauthentified mobile call";
        public const string UnloggedAssistanceEmail = "User notauthentified email";

        public const string MyQuatazaLogOut = "Log out";
        public const string MyQuatazaPrivacyStatement = "View privacy statement";

        /// <summary>
        /// Tools opened from a scan result rather than from normal navigation.
        /// </summary>
        public const string BearProductPage = "product page from scan";
        public const string BearColorCard = "colorcard from scan";
        public const string BearCalculator = "calculator from scan";
        public const string BearAssistance = "assistance from scan";
        public const string BearSystemPage = "system page from scan";

        /// <summary>
        /// Both favorite actions carry the ProductNamePlaceHolder token.
        /// </summary>
        public const string DeleteFromFavorite = "Delete from favorite {product name}";
        public const string AddToFavorite = "Add to favorite {product name}";

        /// <summary>
        /// Same words as ProductSearchResultPage plus a trailing space, so the two are distinct
        /// strings.
        /// </summary>
        public const string FromSearchPage = "Product search result page ";

        public const string YoutubePlay = "View video";

        /// <summary>
        /// Store locator screens and actions, from opening the map to tapping a distributor's pin.
        /// </summary>
        public const string OpenStoreLocatorTap = "View store locator";
        public const string StoreLocator = "Store locator";
        public const string StoreLocatorSearch = "Store locator search";
        public const string StoreLocatorValidateSearch = "Map store locator result";
        public const string StoreLocatorSearchResult = "Store locator search result";
        public const string StoreLocatorResutPinTap = "Distributor's pin";
        public const string DistributorScreen = "Pop in store locator result";

        /// <summary>
        /// Actions on product information, tutorial and contact form screens.
        /// </summary>
        public const string OpenQuatazaDispo = "View quataza dispo";
        public const string ProductsInfo = "View product information";
        public const string ThingsToConsiderTap = "View things to consider";
        public const string TutorialTap = "View tutorial";
        public const string ContactFormTap = "Contact form from assistance";
        public const string ContactFormSent = "Contact form sent";

        /// <summary>
        /// Actions fired when the country and language are confirmed and when a scan starts.
        /// </summary>
        public const string CountryLanguageValidate = "Country and language validation";
        public const string ScanAction = "Scan action";
    }
}
