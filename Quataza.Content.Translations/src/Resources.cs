/*
 * Gives the rest of the program typed, culture-aware access to the translated UI strings stored in
 * the embedded resources named "Quataza.Content.Translations.Resources". Every string property
 * follows one path: it reads the shared ResourceManager, which is created on first use and kept in
 * a static field, and calls GetString with its own key and the static culture override. When that
 * override is null, each lookup uses the calling thread's CurrentUICulture. When it is set, every
 * lookup in the process uses the given culture instead. No text is cached in this class, so a
 * lookup that follows a culture change returns the new culture's text.
 */
namespace Quataza.Content.Translations {
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche de chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        /// <summary>
        /// Holds the one ResourceManager shared by every property. It stays null until the
        /// ResourceManager getter first runs, and nothing here clears or replaces it after that.
        /// The manager caches the resource sets it loads, so keeping a single instance means each
        /// culture's resources are read once, not once per property access.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// The culture passed to every GetString call below. Its default is null, and GetString
        /// then uses the CurrentUICulture of whichever thread is calling. Because the field is
        /// static, a non-null value applies to all threads at once, not just the thread that set
        /// it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The attribute silences the code-analysis rule about private code that is never called.
        /// All members of the class are static, so callers never need an instance. Being internal,
        /// the constructor lets code in this assembly create one but stops other assemblies from
        /// doing so.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager qui a été mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager lazily on first access, so merely loading the class does not
            // touch resources. Creating the manager does not load any resource data either. A
            // missing or misnamed embedded resource only surfaces later, when a property calls
            // GetString and the manager throws MissingManifestResourceException.
            get {
                // Compares the reference itself against null, so the check depends on nothing but
                // whether the field has been assigned. The check takes no lock, so two threads
                // arriving together may each build a manager; both read the same embedded data,
                // and the later assignment is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded neutral
                    // resources, without the culture or the ".resources" extension. If the
                    // namespace or the resource file is renamed and this string is not changed to
                    // match, every property fails at lookup time. Passing this class's assembly
                    // tells the manager to load the neutral strings from it and to look for
                    // culture satellite assemblies in relation to it.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quataza.Content.Translations.Resources", typeof(Resources).Assembly);
                    // Only the fully constructed manager is stored, through a single reference
                    // assignment, so a reader never sees a half-built object in the field.
                    resourceMan = temp;
                }
                // Every later call comes straight here and returns the cached instance, so all
                // properties share one manager and one set of loaded resources.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns null unless a caller has set an override. Null means "follow the thread's UI
            // culture", not "use the invariant culture".
            get {
                return resourceCulture;
            }
            // Assigning a culture changes every lookup made after it, in every thread, because the
            // field is static and read on each property access. For example, with Culture set to
            // German, login_title yields the German entry even on a thread whose CurrentUICulture
            // is French. Setting it back to null restores per-thread behaviour. Text already read
            // and held by callers does not change.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each string property is a direct lookup whose key is written exactly as the property
        /// name. GetString walks the culture fallback chain, specific culture then neutral culture
        /// then the neutral resources in this assembly, and returns null only if no level holds the
        /// key. It throws InvalidOperationException if the entry exists but is not a string.
        /// </summary>
        public static string assistance_not_found {
            get {
                // The culture is read from the field at the moment of the call, not captured when
                // the class loads, so a Culture change made just before this line is honoured.
                return ResourceManager.GetString("assistance_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        /// No value is stored in this class, so two reads can differ. If main_services_cta is read,
        /// then Culture is changed from null to Dutch, and then it is read again, the second read
        /// returns the Dutch entry, or the nearest fallback when Dutch has none.
        /// </summary>
        public static string main_services_cta {
            get {
                return ResourceManager.GetString("main_services_cta", resourceCulture);
            }
        }
        
        /// <summary>
        /// The reset_password entries are three separate keys, and each is resolved on its own. A
        /// screen that shows all three makes three GetString calls. If only some of the keys are
        /// translated for the active culture, the rest come from a fallback level.
        /// </summary>
        public static string reset_password_error {
            get {
                return ResourceManager.GetString("reset_password_error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text exactly as it is. Any formatting, trimming or casing that a
        /// button needs is up to the caller, since this getter changes nothing.
        /// </summary>
        public static string reset_password_button {
            get {
                return ResourceManager.GetString("reset_password_button", resourceCulture);
            }
        }
        
        public static string reset_password_text {
            get {
                return ResourceManager.GetString("reset_password_text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fallback works per lookup. With Culture set to fr-BE and no fr-BE satellite entry for
        /// calculator_calculate, the manager tries the neutral fr resources next and then the
        /// neutral resources in this assembly, returning the first value it finds.
        /// </summary>
        public static string calculator_calculate {
            get {
                return ResourceManager.GetString("calculator_calculate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null result is possible here, as for every property, if the key is absent from all
        /// levels of the fallback chain. Callers that pass the value straight to UI controls
        /// receive that null unchanged.
        /// </summary>
        public static string product_new {
            get {
                return ResourceManager.GetString("product_new", resourceCulture);
            }
        }
        
        /// <summary>
        /// The add and remove favorite error keys are distinct entries. Neither lookup falls back
        /// to the other, even though the names are alike.
        /// </summary>
        public static string error_unable_to_add_product_favorite {
            get {
                return ResourceManager.GetString("error_unable_to_add_product_favorite", resourceCulture);
            }
        }
        
        public static string error_unable_to_remove_product_favorite {
            get {
                return ResourceManager.GetString("error_unable_to_remove_product_favorite", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short status text read on demand. The manager's internal cache of resource sets keeps
        /// repeated reads from reloading resource data, though each read still performs a
        /// dictionary lookup.
        /// </summary>
        public static string connecting {
            get {
                return ResourceManager.GetString("connecting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title and description for the same empty-favorites state come from two independent
        /// lookups. When Culture is changed between the two reads, they can end up in different
        /// languages.
        /// </summary>
        public static string no_favorites_title {
            get {
                return ResourceManager.GetString("no_favorites_title", resourceCulture);
            }
        }
        
        public static string no_favorites_description {
            get {
                return ResourceManager.GetString("no_favorites_description", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is a single word with no prefix. It still goes through the same lookup and
        /// fallback as every other property.
        /// </summary>
        public static string confirmation {
            get {
                return ResourceManager.GetString("confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key case and underscores must match the resource entry exactly, because this manager's
        /// IgnoreCase is left at its default of false.
        /// </summary>
        public static string apimessage_tryagainlater {
            get {
                return ResourceManager.GetString("apimessage_tryagainlater", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three access entries are looked up independently, each under the culture in effect
        /// when it is read.
        /// </summary>
        public static string access_create {
            get {
                return ResourceManager.GetString("access_create", resourceCulture);
            }
        }
        
        public static string access_invited {
            get {
                return ResourceManager.GetString("access_invited", resourceCulture);
            }
        }
        
        public static string access_login {
            get {
                return ResourceManager.GetString("access_login", resourceCulture);
            }
        }
        
        /// <summary>
        /// The assistance entries are spread across the class rather than kept together. Their
        /// position has no effect on lookup, which depends only on the key string.
        /// </summary>
        public static string assistance_email {
            get {
                return ResourceManager.GetString("assistance_email", resourceCulture);
            }
        }
        
        public static string assistance_legal_fees {
            get {
                return ResourceManager.GetString("assistance_legal_fees", resourceCulture);
            }
        }
        
        public static string assistance_phone {
            get {
                return ResourceManager.GetString("assistance_phone", resourceCulture);
            }
        }
        
        /// <summary>
        /// Button, hint and label for the zip-code field are three separate keys. Changing one
        /// entry in the resources leaves the other two as they are.
        /// </summary>
        public static string assistance_zipcode_button {
            get {
                return ResourceManager.GetString("assistance_zipcode_button", resourceCulture);
            }
        }
        
        public static string assistance_zipcode_hint {
            get {
                return ResourceManager.GetString("assistance_zipcode_hint", resourceCulture);
            }
        }
        
        public static string assistance_zipcode_label {
            get {
                return ResourceManager.GetString("assistance_zipcode_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key string is passed exactly as written here. Editing only the property name would
        /// not change the entry it reads. Editing only the resource key would make this lookup
        /// return null.
        /// </summary>
        public static string asstance_label {
            get {
                return ResourceManager.GetString("asstance_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The calculator_* keys are resolved one at a time. A calculator form that shows several
        /// of them triggers one GetString call for each, every call using the same culture field.
        /// </summary>
        public static string calculator_choose_packaging {
            get {
                return ResourceManager.GetString("calculator_choose_packaging", resourceCulture);
            }
        }
        
        public static string calculator_result {
            get {
                return ResourceManager.GetString("calculator_result", resourceCulture);
            }
        }
        
        public static string calculator_surface {
            get {
                return ResourceManager.GetString("calculator_surface", resourceCulture);
            }
        }
        
        public static string calculator_thickness {
            get {
                return ResourceManager.GetString("calculator_thickness", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns label text only. No unit conversion or number formatting takes place here,
        /// whatever culture is active.
        /// </summary>
        public static string calculator_units {
            get {
                return ResourceManager.GetString("calculator_units", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, it reads the culture field on each call, so a category screen
        /// built after a language switch picks up the new text.
        /// </summary>
        public static string category_show_all_title {
            get {
                return ResourceManager.GetString("category_show_all_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The card description and the numbered contact details are separate entries.
        /// </summary>
        public static string contact_card_desc {
            get {
                return ResourceManager.GetString("contact_card_desc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The contact details are three fixed properties with numbered keys, and nothing here
        /// indexes over them. Showing a fourth detail needs a new resource entry and a matching
        /// property, or a direct ResourceManager.GetString("contact_detail4", Culture) call.
        /// </summary>
        public static string contact_detail1 {
            get {
                return ResourceManager.GetString("contact_detail1", resourceCulture);
            }
        }
        
        public static string contact_detail2 {
            get {
                return ResourceManager.GetString("contact_detail2", resourceCulture);
            }
        }
        
        public static string contact_detail3 {
            get {
                return ResourceManager.GetString("contact_detail3", resourceCulture);
            }
        }
        
        /// <summary>
        /// These three entries have no shared prefix, so a search by prefix for contact-related
        /// keys would miss them. Each is looked up by its own exact name.
        /// </summary>
        public static string customer_service {
            get {
                return ResourceManager.GetString("customer_service", resourceCulture);
            }
        }
        
        public static string technical_intelligence_center {
            get {
                return ResourceManager.GetString("technical_intelligence_center", resourceCulture);
            }
        }
        
        public static string commercial {
            get {
                return ResourceManager.GetString("commercial", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four expired_* entries are independent. If only expired_title has a translation for
        /// the active culture, the title shows that translation while expired_yes and expired_no
        /// fall back to the neutral text.
        /// </summary>
        public static string expired_message {
            get {
                return ResourceManager.GetString("expired_message", resourceCulture);
            }
        }
        
        public static string expired_no {
            get {
                return ResourceManager.GetString("expired_no", resourceCulture);
            }
        }
        
        public static string expired_title {
            get {
                return ResourceManager.GetString("expired_title", resourceCulture);
            }
        }
        
        public static string expired_yes {
            get {
                return ResourceManager.GetString("expired_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The question and title for the FAQ screen are separate lookups under the same culture
        /// rules.
        /// </summary>
        public static string faq_question {
            get {
                return ResourceManager.GetString("faq_question", resourceCulture);
            }
        }
        
        public static string faq_title {
            get {
                return ResourceManager.GetString("faq_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each home_* entry is one key read on demand. Reading all of them at startup and keeping
        /// the results would stop those copies from following a later Culture change.
        /// </summary>
        public static string home_help {
            get {
                return ResourceManager.GetString("home_help", resourceCulture);
            }
        }
        
        public static string home_myweber {
            get {
                return ResourceManager.GetString("home_myweber", resourceCulture);
            }
        }
        
        public static string home_products {
            get {
                return ResourceManager.GetString("home_products", resourceCulture);
            }
        }
        
        public static string home_projects {
            get {
                return ResourceManager.GetString("home_projects", resourceCulture);
            }
        }
        
        public static string home_scan {
            get {
                return ResourceManager.GetString("home_scan", resourceCulture);
            }
        }
        
        /// <summary>
        /// The login_* entries include both field labels and error texts. Each is an independent
        /// key, so an error message can be translated while its field label still falls back, or
        /// the other way round.
        /// </summary>
        public static string login_createaccount_title {
            get {
                return ResourceManager.GetString("login_createaccount_title", resourceCulture);
            }
        }
        
        public static string login_email {
            get {
                return ResourceManager.GetString("login_email", resourceCulture);
            }
        }
        
        /// <summary>
        /// The error text is returned unchanged. Nothing in this getter checks the email itself; it
        /// only fetches the message.
        /// </summary>
        public static string login_email_error {
            get {
                return ResourceManager.GetString("login_email_error", resourceCulture);
            }
        }
        
        public static string login_password {
            get {
                return ResourceManager.GetString("login_password", resourceCulture);
            }
        }
        
        public static string login_password_error {
            get {
                return ResourceManager.GetString("login_password_error", resourceCulture);
            }
        }
        
        public static string login_resetpassword {
            get {
                return ResourceManager.GetString("login_resetpassword", resourceCulture);
            }
        }
        
        public static string login_title {
            get {
                return ResourceManager.GetString("login_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter, a missing key yields null rather than an exception. An exception
        /// comes only when the resources as a whole cannot be found or the entry is not a string.
        /// </summary>
        public static string login_unabletologin_error {
            get {
                return ResourceManager.GetString("login_unabletologin_error", resourceCulture);
            }
        }
        
        /// <summary>
        /// The myweber_* entries are exact-match keys. Similar names such as myweber_my_service and
        /// myweber_all_service are separate entries, and neither is derived from the other.
        /// </summary>
        public static string myweber_all_service {
            get {
                return ResourceManager.GetString("myweber_all_service", resourceCulture);
            }
        }
        
        public static string myweber_header {
            get {
                return ResourceManager.GetString("myweber_header", resourceCulture);
            }
        }
        
        /// <summary>
        /// The logged-in and not-logged-in header variants are two keys. This class does not choose
        /// between them; callers read whichever one fits the state they track.
        /// </summary>
        public static string myweber_header_loggedin {
            get {
                return ResourceManager.GetString("myweber_header_loggedin", resourceCulture);
            }
        }
        
        public static string myweber_header_not_loggedin {
            get {
                return ResourceManager.GetString("myweber_header_not_loggedin", resourceCulture);
            }
        }
        
        /// <summary>
        /// The logout title, description and the confirm and cancel entries further down form one
        /// prompt, but each is looked up on its own.
        /// </summary>
        public static string myweber_logout_description {
            get {
                return ResourceManager.GetString("myweber_logout_description", resourceCulture);
            }
        }
        
        public static string myweber_logout_title {
            get {
                return ResourceManager.GetString("myweber_logout_title", resourceCulture);
            }
        }
        
        public static string myweber_my_service {
            get {
                return ResourceManager.GetString("myweber_my_service", resourceCulture);
            }
        }
        
        public static string myweber_news {
            get {
                return ResourceManager.GetString("myweber_news", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and myweber_services_personnlised below are different keys with different
        /// spellings. Each resolves only against its own resource entry.
        /// </summary>
        public static string myweber_personnalized_services {
            get {
                return ResourceManager.GetString("myweber_personnalized_services", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed exactly as spelled. Any change to the spelling must be made in the
        /// resource entry and in this string at the same time, or the lookup returns null.
        /// </summary>
        public static string myweber_services_personnlised {
            get {
                return ResourceManager.GetString("myweber_services_personnlised", resourceCulture);
            }
        }
        
        /// <summary>
        /// The onboarding entries come as up and down pairs numbered 1 to 4, giving eight keys in
        /// all. Nothing here loops over them. Adding a fifth card needs two new entries and two new
        /// properties, or direct GetString calls that build the key.
        /// </summary>
        public static string onboarding_card1_down {
            get {
                return ResourceManager.GetString("onboarding_card1_down", resourceCulture);
            }
        }
        
        public static string onboarding_card1_up {
            get {
                return ResourceManager.GetString("onboarding_card1_up", resourceCulture);
            }
        }
        
        public static string onboarding_card2_down {
            get {
                return ResourceManager.GetString("onboarding_card2_down", resourceCulture);
            }
        }
        
        public static string onboarding_card2_up {
            get {
                return ResourceManager.GetString("onboarding_card2_up", resourceCulture);
            }
        }
        
        public static string onboarding_card3_down {
            get {
                return ResourceManager.GetString("onboarding_card3_down", resourceCulture);
            }
        }
        
        public static string onboarding_card3_up {
            get {
                return ResourceManager.GetString("onboarding_card3_up", resourceCulture);
            }
        }
        
        public static string onboarding_card4_down {
            get {
                return ResourceManager.GetString("onboarding_card4_down", resourceCulture);
            }
        }
        
        public static string onboarding_card4_up {
            get {
                return ResourceManager.GetString("onboarding_card4_up", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both product_favorites and product_no_favorites are looked up separately from
        /// no_favorites_title and no_favorites_description above. Similar wording across these keys
        /// does not link them in any way.
        /// </summary>
        public static string product_favorites {
            get {
                return ResourceManager.GetString("product_favorites", resourceCulture);
            }
        }
        
        public static string product_hello {
            get {
                return ResourceManager.GetString("product_hello", resourceCulture);
            }
        }
        
        public static string product_no_favorites {
            get {
                return ResourceManager.GetString("product_no_favorites", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter gives back whatever the active culture's entry holds, and makes no check on
        /// its content.
        /// </summary>
        public static string product_question {
            get {
                return ResourceManager.GetString("product_question", resourceCulture);
            }
        }
        
        public static string product_searchbar_label {
            get {
                return ResourceManager.GetString("product_searchbar_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The productpage_* entries and the systempage_* entries further down are separate key
        /// families. A translation added for one family does not cover the matching key in the
        /// other.
        /// </summary>
        public static string productpage_calculator {
            get {
                return ResourceManager.GetString("productpage_calculator", resourceCulture);
            }
        }
        
        public static string productpage_colors_available {
            get {
                return ResourceManager.GetString("productpage_colors_available", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text only. Any count shown beside it is not produced here, so callers
        /// that need a number must supply it themselves.
        /// </summary>
        public static string productpage_colors_number {
            get {
                return ResourceManager.GetString("productpage_colors_number", resourceCulture);
            }
        }
        
        public static string productpage_packaging {
            get {
                return ResourceManager.GetString("productpage_packaging", resourceCulture);
            }
        }
        
        public static string productpage_related_products {
            get {
                return ResourceManager.GetString("productpage_related_products", resourceCulture);
            }
        }
        
        public static string productpage_surface {
            get {
                return ResourceManager.GetString("productpage_surface", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tab keys are numbered and flat: productpage_tab2, productpage_tab2_project and
        /// productpage_tab2_video are three distinct entries, not a parent and its children.
        /// </summary>
        public static string productpage_tab1 {
            get {
                return ResourceManager.GetString("productpage_tab1", resourceCulture);
            }
        }
        
        public static string productpage_tab2 {
            get {
                return ResourceManager.GetString("productpage_tab2", resourceCulture);
            }
        }
        
        public static string productpage_tab2_project {
            get {
                return ResourceManager.GetString("productpage_tab2_project", resourceCulture);
            }
        }
        
        public static string productpage_tab2_video {
            get {
                return ResourceManager.GetString("productpage_tab2_video", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with "products" while most neighbours start with "product". Lookup
        /// compares the whole string, so the two prefixes never match each other.
        /// </summary>
        public static string products_welcome_title {
            get {
                return ResourceManager.GetString("products_welcome_title", resourceCulture);
            }
        }
        
        public static string product_all_documents {
            get {
                return ResourceManager.GetString("product_all_documents", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read on each access like all the others, so a popup opened after a language switch shows
        /// the new culture's title.
        /// </summary>
        public static string documents_popup_title {
            get {
                return ResourceManager.GetString("documents_popup_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The scan_* entries are independent lookups under the same culture field.
        /// </summary>
        public static string scan_button {
            get {
                return ResourceManager.GetString("scan_button", resourceCulture);
            }
        }
        
        public static string scan_cancel {
            get {
                return ResourceManager.GetString("scan_cancel", resourceCulture);
            }
        }
        
        public static string scan_history {
            get {
                return ResourceManager.GetString("scan_history", resourceCulture);
            }
        }
        
        /// <summary>
        /// The no-results text is split into up and down parts held under two keys. A caller that
        /// shows both makes two lookups.
        /// </summary>
        public static string search_no_results_down {
            get {
                return ResourceManager.GetString("search_no_results_down", resourceCulture);
            }
        }
        
        public static string search_no_results_up {
            get {
                return ResourceManager.GetString("search_no_results_up", resourceCulture);
            }
        }
        
        public static string search_recent_consulted_products {
            get {
                return ResourceManager.GetString("search_recent_consulted_products", resourceCulture);
            }
        }
        
        /// <summary>
        /// The systempage_* family mirrors several productpage_* keys, but it has its own entries,
        /// such as systempage_variants and systempage_variantpage_tab1, that have no productpage
        /// counterpart.
        /// </summary>
        public static string systempage_more {
            get {
                return ResourceManager.GetString("systempage_more", resourceCulture);
            }
        }
        
        public static string systempage_related_product {
            get {
                return ResourceManager.GetString("systempage_related_product", resourceCulture);
            }
        }
        
        public static string systempage_surface {
            get {
                return ResourceManager.GetString("systempage_surface", resourceCulture);
            }
        }
        
        public static string systempage_tab1 {
            get {
                return ResourceManager.GetString("systempage_tab1", resourceCulture);
            }
        }
        
        public static string systempage_tab2 {
            get {
                return ResourceManager.GetString("systempage_tab2", resourceCulture);
            }
        }
        
        public static string systempage_tab2_project {
            get {
                return ResourceManager.GetString("systempage_tab2_project", resourceCulture);
            }
        }
        
        public static string systempage_tab2_video {
            get {
                return ResourceManager.GetString("systempage_tab2_video", resourceCulture);
            }
        }
        
        public static string systempage_variantpage_tab1 {
            get {
                return ResourceManager.GetString("systempage_variantpage_tab1", resourceCulture);
            }
        }
        
        public static string systempage_variants {
            get {
                return ResourceManager.GetString("systempage_variants", resourceCulture);
            }
        }
        
        /// <summary>
        /// The error text is looked up like any other label. Nothing here checks an id; the getter
        /// only returns the message.
        /// </summary>
        public static string product_error_bad_id {
            get {
                return ResourceManager.GetString("product_error_bad_id", resourceCulture);
            }
        }
        
        /// <summary>
        /// The share title and the share content are separate entries. Whatever is handed to a
        /// share action is just the text returned here.
        /// </summary>
        public static string share_title {
            get {
                return ResourceManager.GetString("share_title", resourceCulture);
            }
        }
        
        public static string share_content {
            get {
                return ResourceManager.GetString("share_content", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four camera_permission_* entries make up one dialog. Each button label is its own
        /// key, so a partly translated culture can mix languages inside that dialog.
        /// </summary>
        public static string camera_permission_title {
            get {
                return ResourceManager.GetString("camera_permission_title", resourceCulture);
            }
        }
        
        public static string camera_permission_content {
            get {
                return ResourceManager.GetString("camera_permission_content", resourceCulture);
            }
        }
        
        public static string camera_permission_ok {
            get {
                return ResourceManager.GetString("camera_permission_ok", resourceCulture);
            }
        }
        
        public static string camera_permission_cancel {
            get {
                return ResourceManager.GetString("camera_permission_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The camera_bear_popup entries are split across the class, with camera_bear_popup_title
        /// placed much further down. Where a property sits does not change what it returns.
        /// </summary>
        public static string camera_bear_popup_content {
            get {
                return ResourceManager.GetString("camera_bear_popup_content", resourceCulture);
            }
        }
        
        public static string camera_bear_popup_ok {
            get {
                return ResourceManager.GetString("camera_bear_popup_ok", resourceCulture);
            }
        }
        
        public static string calculator_choose_options {
            get {
                return ResourceManager.GetString("calculator_choose_options", resourceCulture);
            }
        }
        
        /// <summary>
        /// This confirmation and the continue and login entries below belong together, but each is
        /// resolved independently.
        /// </summary>
        public static string favorite_login_confirmation {
            get {
                return ResourceManager.GetString("favorite_login_confirmation", resourceCulture);
            }
        }
        
        public static string search_last_search {
            get {
                return ResourceManager.GetString("search_last_search", resourceCulture);
            }
        }
        
        public static string product_tutorial_title {
            get {
                return ResourceManager.GetString("product_tutorial_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins with a capital P, and this manager's lookups are case-sensitive by
        /// default. A resource entry named "product_casestudy" would therefore not be found by this
        /// property.
        /// </summary>
        public static string Product_casestudy {
            get {
                return ResourceManager.GetString("Product_casestudy", resourceCulture);
            }
        }
        
        public static string product_no_calculator {
            get {
                return ResourceManager.GetString("product_no_calculator", resourceCulture);
            }
        }
        
        public static string product_no_colors {
            get {
                return ResourceManager.GetString("product_no_colors", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns message text only. Nothing here checks the network; callers decide when to show
        /// it.
        /// </summary>
        public static string application_need_internet {
            get {
                return ResourceManager.GetString("application_need_internet", resourceCulture);
            }
        }
        
        public static string application_open_settings {
            get {
                return ResourceManager.GetString("application_open_settings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The myweber_settings_* entries are read on every access, so a settings page built after
        /// Culture changes shows the new language without any reset of this class.
        /// </summary>
        public static string myweber_settings_title {
            get {
                return ResourceManager.GetString("myweber_settings_title", resourceCulture);
            }
        }
        
        public static string myweber_settings_logout {
            get {
                return ResourceManager.GetString("myweber_settings_logout", resourceCulture);
            }
        }
        
        public static string myweber_settings_gdpr {
            get {
                return ResourceManager.GetString("myweber_settings_gdpr", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored string as it is, with no parsing or validation. Because it is
        /// culture-specific, different cultures can return different values under this key.
        /// </summary>
        public static string myweber_settings_gdpr_url {
            get {
                return ResourceManager.GetString("myweber_settings_gdpr_url", resourceCulture);
            }
        }
        
        public static string myweber_settings_cancel {
            get {
                return ResourceManager.GetString("myweber_settings_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed casing in the key is kept exactly. With case-sensitive lookup, "myweber_logout_ok"
        /// would be a different key.
        /// </summary>
        public static string myweber_logout_Ok {
            get {
                return ResourceManager.GetString("myweber_logout_Ok", resourceCulture);
            }
        }
        
        public static string myweber_logout_cancel {
            get {
                return ResourceManager.GetString("myweber_logout_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The required-field message is returned as stored. Deciding which field is empty is left
        /// to the caller.
        /// </summary>
        public static string calculator_error_required_field {
            get {
                return ResourceManager.GetString("calculator_error_required_field", resourceCulture);
            }
        }
        
        public static string assistance_mobile_phone {
            get {
                return ResourceManager.GetString("assistance_mobile_phone", resourceCulture);
            }
        }
        
        /// <summary>
        /// The notation_* entries are independent lookups, including the mail entries. Their values
        /// come back as plain text for whatever the caller does with them.
        /// </summary>
        public static string notation_title {
            get {
                return ResourceManager.GetString("notation_title", resourceCulture);
            }
        }
        
        public static string notation_text {
            get {
                return ResourceManager.GetString("notation_text", resourceCulture);
            }
        }
        
        public static string notation_button_yes {
            get {
                return ResourceManager.GetString("notation_button_yes", resourceCulture);
            }
        }
        
        public static string notation_button_no {
            get {
                return ResourceManager.GetString("notation_button_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as spelled. The value is whatever the active culture's entry
        /// holds, returned unchanged, and it can differ between cultures.
        /// </summary>
        public static string notation_mail_adress {
            get {
                return ResourceManager.GetString("notation_mail_adress", resourceCulture);
            }
        }
        
        public static string notation_mail_subject {
            get {
                return ResourceManager.GetString("notation_mail_subject", resourceCulture);
            }
        }
        
        /// <summary>
        /// One property exists for each region suffix. Nothing in this class looks up a region by
        /// code. Code that builds the key at run time, such as "change_language_region_" plus a
        /// code, has to call ResourceManager.GetString directly and pass Culture to keep the same
        /// override.
        /// </summary>
        public static string change_language_region_be {
            get {
                return ResourceManager.GetString("change_language_region_be", resourceCulture);
            }
        }
        
        public static string change_language_region_ch {
            get {
                return ResourceManager.GetString("change_language_region_ch", resourceCulture);
            }
        }
        
        public static string change_language_region_id {
            get {
                return ResourceManager.GetString("change_language_region_id", resourceCulture);
            }
        }
        
        /// <summary>
        /// The change_language_* entries without "region" in the key form a separate family from
        /// the region entries. Each suffix is read as written in the key string.
        /// </summary>
        public static string change_language_id {
            get {
                return ResourceManager.GetString("change_language_id", resourceCulture);
            }
        }
        
        public static string change_language_nl {
            get {
                return ResourceManager.GetString("change_language_nl", resourceCulture);
            }
        }
        
        public static string change_language_fr {
            get {
                return ResourceManager.GetString("change_language_fr", resourceCulture);
            }
        }
        
        public static string change_language_en {
            get {
                return ResourceManager.GetString("change_language_en", resourceCulture);
            }
        }
        
        public static string change_language_de {
            get {
                return ResourceManager.GetString("change_language_de", resourceCulture);
            }
        }
        
        public static string change_language_it {
            get {
                return ResourceManager.GetString("change_language_it", resourceCulture);
            }
        }
        
        /// <summary>
        /// The title, subtitle, select and validate entries for the language screen are four
        /// lookups. Their text depends on the culture in effect at the moment each one is read.
        /// </summary>
        public static string change_language_title {
            get {
                return ResourceManager.GetString("change_language_title", resourceCulture);
            }
        }
        
        public static string change_language_subtitle {
            get {
                return ResourceManager.GetString("change_language_subtitle", resourceCulture);
            }
        }
        
        public static string change_language_select {
            get {
                return ResourceManager.GetString("change_language_select", resourceCulture);
            }
        }
        
        public static string change_language_validate {
            get {
                return ResourceManager.GetString("change_language_validate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A menu entry read before a language switch keeps its old text in the caller's hands.
        /// Only a fresh read of this property returns the new language.
        /// </summary>
        public static string change_language_menu_entry {
            get {
                return ResourceManager.GetString("change_language_menu_entry", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a different key from calculator_result above, and neither falls back to the
        /// other.
        /// </summary>
        public static string calculator_total_result {
            get {
                return ResourceManager.GetString("calculator_total_result", resourceCulture);
            }
        }
        
        public static string assistance_contact {
            get {
                return ResourceManager.GetString("assistance_contact", resourceCulture);
            }
        }
        
        public static string camera_bear_popup_title {
            get {
                return ResourceManager.GetString("camera_bear_popup_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// More region entries follow, in their own order. Lookup speed and results do not depend
        /// on how the properties are arranged, only on the key strings.
        /// </summary>
        public static string change_language_region_ae {
            get {
                return ResourceManager.GetString("change_language_region_ae", resourceCulture);
            }
        }
        
        public static string change_language_region_ar {
            get {
                return ResourceManager.GetString("change_language_region_ar", resourceCulture);
            }
        }
        
        public static string change_language_region_at {
            get {
                return ResourceManager.GetString("change_language_region_at", resourceCulture);
            }
        }
        
        public static string change_language_region_bg {
            get {
                return ResourceManager.GetString("change_language_region_bg", resourceCulture);
            }
        }
        
        public static string change_language_region_cz {
            get {
                return ResourceManager.GetString("change_language_region_cz", resourceCulture);
            }
        }
        
        public static string change_language_region_de {
            get {
                return ResourceManager.GetString("change_language_region_de", resourceCulture);
            }
        }
        
        public static string change_language_region_es {
            get {
                return ResourceManager.GetString("change_language_region_es", resourceCulture);
            }
        }
        
        public static string change_language_region_eg {
            get {
                return ResourceManager.GetString("change_language_region_eg", resourceCulture);
            }
        }
        
        public static string change_language_region_fr {
            get {
                return ResourceManager.GetString("change_language_region_fr", resourceCulture);
            }
        }
        
        public static string change_language_region_gb {
            get {
                return ResourceManager.GetString("change_language_region_gb", resourceCulture);
            }
        }
        
        public static string change_language_region_ie {
            get {
                return ResourceManager.GetString("change_language_region_ie", resourceCulture);
            }
        }
        
        public static string change_language_region_in {
            get {
                return ResourceManager.GetString("change_language_region_in", resourceCulture);
            }
        }
        
        public static string change_language_region_is {
            get {
                return ResourceManager.GetString("change_language_region_is", resourceCulture);
            }
        }
        
        public static string change_language_region_jo {
            get {
                return ResourceManager.GetString("change_language_region_jo", resourceCulture);
            }
        }
        
        public static string change_language_region_kw {
            get {
                return ResourceManager.GetString("change_language_region_kw", resourceCulture);
            }
        }
        
        public static string change_language_region_lb {
            get {
                return ResourceManager.GetString("change_language_region_lb", resourceCulture);
            }
        }
        
        public static string change_language_region_ma {
            get {
                return ResourceManager.GetString("change_language_region_ma", resourceCulture);
            }
        }
        
        public static string change_language_region_om {
            get {
                return ResourceManager.GetString("change_language_region_om", resourceCulture);
            }
        }
        
        public static string change_language_region_pl {
            get {
                return ResourceManager.GetString("change_language_region_pl", resourceCulture);
            }
        }
        
        public static string change_language_region_qa {
            get {
                return ResourceManager.GetString("change_language_region_qa", resourceCulture);
            }
        }
        
        public static string change_language_region_ro {
            get {
                return ResourceManager.GetString("change_language_region_ro", resourceCulture);
            }
        }
        
        public static string change_language_region_sa {
            get {
                return ResourceManager.GetString("change_language_region_sa", resourceCulture);
            }
        }
        
        public static string change_language_region_se {
            get {
                return ResourceManager.GetString("change_language_region_se", resourceCulture);
            }
        }
        
        public static string change_language_region_sk {
            get {
                return ResourceManager.GetString("change_language_region_sk", resourceCulture);
            }
        }
        
        public static string change_language_region_th {
            get {
                return ResourceManager.GetString("change_language_region_th", resourceCulture);
            }
        }
        
        public static string change_language_region_tr {
            get {
                return ResourceManager.GetString("change_language_region_tr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The language-name keys continue here apart from the first group. They follow the same
        /// pattern and rules.
        /// </summary>
        public static string change_language_cs {
            get {
                return ResourceManager.GetString("change_language_cs", resourceCulture);
            }
        }
        
        public static string change_language_es {
            get {
                return ResourceManager.GetString("change_language_es", resourceCulture);
            }
        }
        
        public static string change_language_bg {
            get {
                return ResourceManager.GetString("change_language_bg", resourceCulture);
            }
        }
        
        public static string change_language_pl {
            get {
                return ResourceManager.GetString("change_language_pl", resourceCulture);
            }
        }
        
        public static string change_language_ro {
            get {
                return ResourceManager.GetString("change_language_ro", resourceCulture);
            }
        }
        
        public static string change_language_sv {
            get {
                return ResourceManager.GetString("change_language_sv", resourceCulture);
            }
        }
        
        public static string change_language_sk {
            get {
                return ResourceManager.GetString("change_language_sk", resourceCulture);
            }
        }
        
        public static string change_language_th {
            get {
                return ResourceManager.GetString("change_language_th", resourceCulture);
            }
        }
        
        public static string change_language_tr {
            get {
                return ResourceManager.GetString("change_language_tr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The change_country_* entries form the country screen's own key family. Sharing words
        /// such as "select" and "validate" with the language screen does not share their values.
        /// </summary>
        public static string change_country_item_languages_label {
            get {
                return ResourceManager.GetString("change_country_item_languages_label", resourceCulture);
            }
        }
        
        public static string change_country_select {
            get {
                return ResourceManager.GetString("change_country_select", resourceCulture);
            }
        }
        
        public static string change_country_title {
            get {
                return ResourceManager.GetString("change_country_title", resourceCulture);
            }
        }
        
        public static string change_country_validate {
            get {
                return ResourceManager.GetString("change_country_validate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The settings_* keys are separate from the myweber_settings_* keys above, even where the
        /// purpose looks alike.
        /// </summary>
        public static string settings_title {
            get {
                return ResourceManager.GetString("settings_title", resourceCulture);
            }
        }
        
        public static string settings_subtitle {
            get {
                return ResourceManager.GetString("settings_subtitle", resourceCulture);
            }
        }
        
        public static string settings_choose_your_country {
            get {
                return ResourceManager.GetString("settings_choose_your_country", resourceCulture);
            }
        }
        
        public static string settings_legal_informations {
            get {
                return ResourceManager.GetString("settings_legal_informations", resourceCulture);
            }
        }
        
        public static string settings_learn_about_legal_information {
            get {
                return ResourceManager.GetString("settings_learn_about_legal_information", resourceCulture);
            }
        }
        
        /// <summary>
        /// The popup text and its yes and no entries are three lookups. A caller that changes
        /// Culture after pressing yes should read the labels again to show the new language.
        /// </summary>
        public static string settings_popup_change_language {
            get {
                return ResourceManager.GetString("settings_popup_change_language", resourceCulture);
            }
        }
        
        public static string settings_popup_change_language_yes {
            get {
                return ResourceManager.GetString("settings_popup_change_language_yes", resourceCulture);
            }
        }
        
        public static string settings_popup_change_language_no {
            get {
                return ResourceManager.GetString("settings_popup_change_language_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label text only. No version number is added by this getter.
        /// </summary>
        public static string version_label {
            get {
                return ResourceManager.GetString("version_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The storelocator_* entries make up the largest single family here. Each is a plain key
        /// lookup, and nothing groups or validates them at run time.
        /// </summary>
        public static string storelocator_title {
            get {
                return ResourceManager.GetString("storelocator_title", resourceCulture);
            }
        }
        
        public static string storelocator_open_button {
            get {
                return ResourceManager.GetString("storelocator_open_button", resourceCulture);
            }
        }
        
        public static string storelocator_search_hint {
            get {
                return ResourceManager.GetString("storelocator_search_hint", resourceCulture);
            }
        }
        
        /// <summary>
        /// The location error title, redirection message, open-settings action and cancel are four
        /// entries for one prompt, each resolved independently.
        /// </summary>
        public static string storelocator_location_error_title {
            get {
                return ResourceManager.GetString("storelocator_location_error_title", resourceCulture);
            }
        }
        
        public static string storelocator_location_error_redirection_message {
            get {
                return ResourceManager.GetString("storelocator_location_error_redirection_message", resourceCulture);
            }
        }
        
        public static string storelocator_location_error_open_settings_cta {
            get {
                return ResourceManager.GetString("storelocator_location_error_open_settings_cta", resourceCulture);
            }
        }
        
        public static string storelocator_location_error_cancel {
            get {
                return ResourceManager.GetString("storelocator_location_error_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The loading text and the loading error message are separate keys. Nothing here tracks
        /// whether loading succeeded; callers pick which one to read.
        /// </summary>
        public static string storelocator_loading_store {
            get {
                return ResourceManager.GetString("storelocator_loading_store", resourceCulture);
            }
        }
        
        public static string storelocator_loading_store_error_message {
            get {
                return ResourceManager.GetString("storelocator_loading_store_error_message", resourceCulture);
            }
        }
        
        public static string storelocator_searchpage_title {
            get {
                return ResourceManager.GetString("storelocator_searchpage_title", resourceCulture);
            }
        }
        
        public static string storelocator_searchpage_validate {
            get {
                return ResourceManager.GetString("storelocator_searchpage_validate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only the text. Any distance value or unit shown with it has to come from the
        /// caller.
        /// </summary>
        public static string storelocator_searchpage_maximumdistance {
            get {
                return ResourceManager.GetString("storelocator_searchpage_maximumdistance", resourceCulture);
            }
        }
        
        public static string storelocator_searchpage_noresult {
            get {
                return ResourceManager.GetString("storelocator_searchpage_noresult", resourceCulture);
            }
        }
        
        /// <summary>
        /// The filters page entries are category labels and two actions, all fixed keys. Adding a
        /// new filter category needs a new resource entry and a property for it.
        /// </summary>
        public static string storelocator_filterspage_title {
            get {
                return ResourceManager.GetString("storelocator_filterspage_title", resourceCulture);
            }
        }
        
        public static string storelocator_filterspage_category_activities {
            get {
                return ResourceManager.GetString("storelocator_filterspage_category_activities", resourceCulture);
            }
        }
        
        public static string storelocator_filterspage_category_customers {
            get {
                return ResourceManager.GetString("storelocator_filterspage_category_customers", resourceCulture);
            }
        }
        
        public static string storelocator_filterspage_cta_reset {
            get {
                return ResourceManager.GetString("storelocator_filterspage_cta_reset", resourceCulture);
            }
        }
        
        public static string storelocator_filterspage_cta_validate {
            get {
                return ResourceManager.GetString("storelocator_filterspage_cta_validate", resourceCulture);
            }
        }
        
        /// <summary>
        /// These are detail labels and action texts for one store. Nothing about a store's own
        /// details is fetched here.
        /// </summary>
        public static string storelocator_details_address {
            get {
                return ResourceManager.GetString("storelocator_details_address", resourceCulture);
            }
        }
        
        public static string storelocator_details_fax {
            get {
                return ResourceManager.GetString("storelocator_details_fax", resourceCulture);
            }
        }
        
        public static string storelocator_details_cta_directions {
            get {
                return ResourceManager.GetString("storelocator_details_cta_directions", resourceCulture);
            }
        }
        
        public static string storelocator_details_cta_email {
            get {
                return ResourceManager.GetString("storelocator_details_cta_email", resourceCulture);
            }
        }
        
        public static string storelocator_details_cta_website {
            get {
                return ResourceManager.GetString("storelocator_details_cta_website", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two region keys sit apart from the main region block but follow the same pattern.
        /// Code that enumerates regions only through these properties has to include them
        /// explicitly.
        /// </summary>
        public static string change_language_region_my {
            get {
                return ResourceManager.GetString("change_language_region_my", resourceCulture);
            }
        }
        
        public static string change_language_region_sg {
            get {
                return ResourceManager.GetString("change_language_region_sg", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tutorial step title, previous and next entries are three lookups, each using the
        /// culture in effect at the time it is read.
        /// </summary>
        public static string tutorial_step_title {
            get {
                return ResourceManager.GetString("tutorial_step_title", resourceCulture);
            }
        }
        
        public static string tutorial_step_previous {
            get {
                return ResourceManager.GetString("tutorial_step_previous", resourceCulture);
            }
        }
        
        public static string tutorial_step_next {
            get {
                return ResourceManager.GetString("tutorial_step_next", resourceCulture);
            }
        }
        
        /// <summary>
        /// The singular product_detail_title key and the plural product_details_cta key are
        /// distinct. An entry under one spelling is not found under the other.
        /// </summary>
        public static string product_detail_title {
            get {
                return ResourceManager.GetString("product_detail_title", resourceCulture);
            }
        }
        
        public static string product_details_cta {
            get {
                return ResourceManager.GetString("product_details_cta", resourceCulture);
            }
        }
        
        public static string product_technical {
            get {
                return ResourceManager.GetString("product_technical", resourceCulture);
            }
        }
        
        public static string product_tutorial_and_video {
            get {
                return ResourceManager.GetString("product_tutorial_and_video", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the product page's own entry and is separate from the storelocator_* family,
        /// even though the two are related in wording.
        /// </summary>
        public static string productpage_storelocator {
            get {
                return ResourceManager.GetString("productpage_storelocator", resourceCulture);
            }
        }
        
        /// <summary>
        /// The continue and login choices belong to favorite_login_confirmation above, but a
        /// missing translation for one does not affect the other.
        /// </summary>
        public static string favorite_login_confirmation_continue {
            get {
                return ResourceManager.GetString("favorite_login_confirmation_continue", resourceCulture);
            }
        }
        
        public static string favorite_login_confirmation_login {
            get {
                return ResourceManager.GetString("favorite_login_confirmation_login", resourceCulture);
            }
        }
        
        /// <summary>
        /// The assistance form entries are three separate keys. Nothing here performs the form
        /// check; the messages are only fetched.
        /// </summary>
        public static string assistance_form_title {
            get {
                return ResourceManager.GetString("assistance_form_title", resourceCulture);
            }
        }
        
        public static string assistance_required_generic_message {
            get {
                return ResourceManager.GetString("assistance_required_generic_message", resourceCulture);
            }
        }
        
        public static string assistance_submit_message {
            get {
                return ResourceManager.GetString("assistance_submit_message", resourceCulture);
            }
        }
        
        /// <summary>
        /// A further region key placed apart from the rest. Any list of regions built from these
        /// properties must include it by name.
        /// </summary>
        public static string change_language_region_md {
            get {
                return ResourceManager.GetString("change_language_region_md", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cookies_* entries are plain text lookups. This class makes no consent decision; it
        /// only returns the labels.
        /// </summary>
        public static string cookies_manage_title {
            get {
                return ResourceManager.GetString("cookies_manage_title", resourceCulture);
            }
        }
        
        public static string cookies_details_title {
            get {
                return ResourceManager.GetString("cookies_details_title", resourceCulture);
            }
        }
        
        public static string cookies_details_validation_button {
            get {
                return ResourceManager.GetString("cookies_details_validation_button", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tracking_permission_* entries form another four-part dialog. As with the camera
        /// permission entries, each part falls back to the neutral text on its own.
        /// </summary>
        public static string tracking_permission_title {
            get {
                return ResourceManager.GetString("tracking_permission_title", resourceCulture);
            }
        }
        
        public static string tracking_permission_content {
            get {
                return ResourceManager.GetString("tracking_permission_content", resourceCulture);
            }
        }
        
        public static string tracking_permission_ok {
            get {
                return ResourceManager.GetString("tracking_permission_ok", resourceCulture);
            }
        }
        
        public static string tracking_permission_cancel {
            get {
                return ResourceManager.GetString("tracking_permission_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The title and content for the scan redirect are two separate keys. Both are read on
        /// demand under the current Culture, like every other property here.
        /// </summary>
        public static string tracking_scan_redirect_title {
            get {
                return ResourceManager.GetString("tracking_scan_redirect_title", resourceCulture);
            }
        }
        
        public static string tracking_scan_redirect_content {
            get {
                return ResourceManager.GetString("tracking_scan_redirect_content", resourceCulture);
            }
        }
    }
}
