// Generated from the resources under Quataza.Droid/Resources: one field for each file or entry, numbered
// as aapt2 numbers them (types in aapt2's order from 0x7F01, entries in name order).
// The app's views outside the Quataza namespace (Views.*, Mvvmcross.*) reach the class through this alias.
global using Resource = global::Quataza.Resource;

namespace Quataza
{
    public partial class Resource
    {
        public partial class Animation
        {
            public const int fade_in = 0x7F010000;
        }

        public partial class Attribute
        {
            public const int state_bold_when_checked = 0x7F020000;
            public const int state_checked = 0x7F020001;
            public const int state_error = 0x7F020002;
            public const int state_handle_state_selected = 0x7F020003;
        }

        public partial class Color
        {
            public const int colorPrimaryQuataza = 0x7F030000;
            public const int green = 0x7F030001;
            public const int red = 0x7F030002;
        }

        public partial class Drawable
        {
            public const int alert_icon = 0x7F040000;
            public const int arrow_down = 0x7F040001;
            public const int arrow_up = 0x7F040002;
            public const int checkbox_blue_checked = 0x7F040003;
            public const int checkbox_silver = 0x7F040004;
            public const int favourite = 0x7F040005;
            public const int ic_close = 0x7F040006;
            public const int ic_icon_pdf = 0x7F040007;
            public const int ic_nav_back = 0x7F040008;
            public const int icon_big_assistance = 0x7F040009;
            public const int icon_big_products = 0x7F04000A;
            public const int icon_big_profil = 0x7F04000B;
            public const int icon_big_scanner = 0x7F04000C;
            public const int placeholder = 0x7F04000D;
            public const int profil_circle = 0x7F04000E;
            public const int star_orange = 0x7F04000F;
            public const int unfavourite = 0x7F040010;
            public const int ws_marker = 0x7F040011;
        }

        public partial class Font
        {
            public const int maven_pro = 0x7F050000;
            public const int montserrat = 0x7F050001;
            public const int weberregular = 0x7F050002;
        }

        public partial class Id
        {
            public const int access_create_account = 0x7F060000;
            public const int access_guest = 0x7F060001;
            public const int access_login = 0x7F060002;
            public const int allServicesRecyclerView = 0x7F060003;
            public const int areaField = 0x7F060004;
            public const int assistance_call = 0x7F060005;
            public const int assistance_call_mobile = 0x7F060006;
            public const int assistance_detail_close = 0x7F060007;
            public const int assistance_detail_hours = 0x7F060008;
            public const int assistance_detail_name = 0x7F060009;
            public const int assistance_detail_title = 0x7F06000A;
            public const int assistance_email = 0x7F06000B;
            public const int assistance_form = 0x7F06000C;
            public const int assistance_logged_off_button = 0x7F06000D;
            public const int assistance_login_button = 0x7F06000E;
            public const int bear_close = 0x7F06000F;
            public const int bear_history_button = 0x7F060010;
            public const int bear_history_marker = 0x7F060011;
            public const int bear_popup_validate = 0x7F060012;
            public const int bottom_sheet_backgroud_calculator = 0x7F060013;
            public const int bottom_sheet_backgroud_color = 0x7F060014;
            public const int bs_calculator = 0x7F060015;
            public const int bs_color_list = 0x7F060016;
            public const int button_description = 0x7F060017;
            public const int calculator_calculate = 0x7F060018;
            public const int calculator_error = 0x7F060019;
            public const int calculator_joint_width = 0x7F06001A;
            public const int calculator_options = 0x7F06001B;
            public const int calculator_packaging_result = 0x7F06001C;
            public const int calculator_packagings = 0x7F06001D;
            public const int calculator_thickness = 0x7F06001E;
            public const int calculator_tile_length = 0x7F06001F;
            public const int calculator_tile_width = 0x7F060020;
            public const int calculator_weight_result = 0x7F060021;
            public const int category_children_list = 0x7F060022;
            public const int category_name = 0x7F060023;
            public const int category_show_all = 0x7F060024;
            public const int central_image_view = 0x7F060025;
            public const int chart_image = 0x7F060026;
            public const int chart_image_close = 0x7F060027;
            public const int chart_image_title = 0x7F060028;
            public const int coachmark_assistance_close = 0x7F060029;
            public const int coachmark_home_close = 0x7F06002A;
            public const int coachmark_my_quataza_close = 0x7F06002B;
            public const int coachmark_product_close = 0x7F06002C;
            public const int colors_list = 0x7F06002D;
            public const int contact_form_close = 0x7F06002E;
            public const int contact_form_error = 0x7F06002F;
            public const int contact_form_input = 0x7F060030;
            public const int contact_form_list = 0x7F060031;
            public const int contact_form_select = 0x7F060032;
            public const int contact_form_send = 0x7F060033;
            public const int contactsList = 0x7F060034;
            public const int cookie_accept_all = 0x7F060035;
            public const int cookie_banner_notice = 0x7F060036;
            public const int cookie_banner_title = 0x7F060037;
            public const int cookie_custom = 0x7F060038;
            public const int cookie_group_switch = 0x7F060039;
            public const int cookie_groups_list = 0x7F06003A;
            public const int cookie_refuse_all = 0x7F06003B;
            public const int cookie_validate = 0x7F06003C;
            public const int countries_list = 0x7F06003D;
            public const int details_about = 0x7F06003E;
            public const int details_benefits = 0x7F06003F;
            public const int details_surface = 0x7F060040;
            public const int doc_name = 0x7F060041;
            public const int doc_name_small = 0x7F060042;
            public const int documents_close = 0x7F060043;
            public const int documents_container = 0x7F060044;
            public const int error_textview = 0x7F060045;
            public const int favorites_list = 0x7F060046;
            public const int filters_close = 0x7F060047;
            public const int filters_list = 0x7F060048;
            public const int filters_reset = 0x7F060049;
            public const int filters_validate = 0x7F06004A;
            public const int fl_product_pager = 0x7F06004B;
            public const int help_activities_list = 0x7F06004C;
            public const int help_activity_item = 0x7F06004D;
            public const int help_categories_list = 0x7F06004E;
            public const int help_category_close = 0x7F06004F;
            public const int help_category_item = 0x7F060050;
            public const int help_category_name = 0x7F060051;
            public const int help_questions_list = 0x7F060052;
            public const int icon = 0x7F060053;
            public const int indicator = 0x7F060054;
            public const int languages_list = 0x7F060055;
            public const int last_search_container = 0x7F060056;
            public const int last_search_list = 0x7F060057;
            public const int layout_small_calculator = 0x7F060058;
            public const int linkLabelXweb = 0x7F060059;
            public const int ll_documents_container = 0x7F06005A;
            public const int llb_image = 0x7F06005B;
            public const int llb_label = 0x7F06005C;
            public const int llb_label_only_one_line = 0x7F06005D;
            public const int llb_sub_label = 0x7F06005E;
            public const int loGeolocButton = 0x7F06005F;
            public const int loggedServicesRecyclerView = 0x7F060060;
            public const int loginEmail = 0x7F060061;
            public const int loginPassword = 0x7F060062;
            public const int loginPasswordError = 0x7F060063;
            public const int login_button = 0x7F060064;
            public const int login_close = 0x7F060065;
            public const int login_create_account = 0x7F060066;
            public const int login_reset_password = 0x7F060067;
            public const int mainScrollView = 0x7F060068;
            public const int main_service_action = 0x7F060069;
            public const int main_service_description = 0x7F06006A;
            public const int main_service_item = 0x7F06006B;
            public const int main_service_title = 0x7F06006C;
            public const int main_services_action = 0x7F06006D;
            public const int main_services_description = 0x7F06006E;
            public const int main_services_list = 0x7F06006F;
            public const int map = 0x7F060070;
            public const int my_quataza_description = 0x7F060071;
            public const int my_quataza_login_button = 0x7F060072;
            public const int my_quataza_settings_button = 0x7F060073;
            public const int nestedScrollView1 = 0x7F060074;
            public const int newsRecyclerView = 0x7F060075;
            public const int notationLaterButton = 0x7F060076;
            public const int notationNoButton = 0x7F060077;
            public const int notationYesButton = 0x7F060078;
            public const int onboarding_close = 0x7F060079;
            public const int onboarding_description = 0x7F06007A;
            public const int onboarding_title = 0x7F06007B;
            public const int onboarding_view_pager = 0x7F06007C;
            public const int open_calculator_button = 0x7F06007D;
            public const int open_colors_button = 0x7F06007E;
            public const int product_custom_button = 0x7F06007F;
            public const int product_description = 0x7F060080;
            public const int product_details = 0x7F060081;
            public const int product_favorite = 0x7F060082;
            public const int product_item = 0x7F060083;
            public const int product_item_favorite = 0x7F060084;
            public const int product_item_name = 0x7F060085;
            public const int product_name = 0x7F060086;
            public const int product_packagings = 0x7F060087;
            public const int product_share = 0x7F060088;
            public const int product_store_locator = 0x7F060089;
            public const int product_things = 0x7F06008A;
            public const int product_tutorial = 0x7F06008B;
            public const int products_no_favorites = 0x7F06008C;
            public const int products_store_locator_button = 0x7F06008D;
            public const int products_welcome = 0x7F06008E;
            public const int related_products_list = 0x7F06008F;
            public const int reset_password_button = 0x7F060090;
            public const int reset_password_email = 0x7F060091;
            public const int scan_button = 0x7F060092;
            public const int scan_history_list = 0x7F060093;
            public const int searchTextField = 0x7F060094;
            public const int search_clear_button = 0x7F060095;
            public const int search_input = 0x7F060096;
            public const int search_left_button = 0x7F060097;
            public const int search_overlay = 0x7F060098;
            public const int search_place_clean = 0x7F060099;
            public const int search_place_close = 0x7F06009A;
            public const int search_place_distance = 0x7F06009B;
            public const int search_place_results = 0x7F06009C;
            public const int search_place_validate = 0x7F06009D;
            public const int search_results_list = 0x7F06009E;
            public const int search_right_button = 0x7F06009F;
            public const int section_name = 0x7F0600A0;
            public const int seekBar = 0x7F0600A1;
            public const int settings_change_language = 0x7F0600A2;
            public const int settings_cookies = 0x7F0600A3;
            public const int settings_language = 0x7F0600A4;
            public const int settings_legal = 0x7F0600A5;
            public const int settings_logout = 0x7F0600A6;
            public const int settings_region = 0x7F0600A7;
            public const int settings_version = 0x7F0600A8;
            public const int slMapDescription = 0x7F0600A9;
            public const int store_activities_filter = 0x7F0600AA;
            public const int store_customers_filter = 0x7F0600AB;
            public const int store_details_close = 0x7F0600AC;
            public const int store_details_directions = 0x7F0600AD;
            public const int store_details_email = 0x7F0600AE;
            public const int store_details_name = 0x7F0600AF;
            public const int store_details_phone = 0x7F0600B0;
            public const int store_details_website = 0x7F0600B1;
            public const int store_filters = 0x7F0600B2;
            public const int store_search = 0x7F0600B3;
            public const int store_search_distance = 0x7F0600B4;
            public const int store_search_place = 0x7F0600B5;
            public const int subcategory_products_list = 0x7F0600B6;
            public const int tabImage = 0x7F0600B7;
            public const int tab_assistance = 0x7F0600B8;
            public const int tab_my_quataza = 0x7F0600B9;
            public const int tab_products = 0x7F0600BA;
            public const int tabs = 0x7F0600BB;
            public const int things_content = 0x7F0600BC;
            public const int toolbar = 0x7F0600BD;
            public const int toolbar_title = 0x7F0600BE;
            public const int top_image_view = 0x7F0600BF;
            public const int tutorial_close = 0x7F0600C0;
            public const int tutorial_next = 0x7F0600C1;
            public const int tutorial_previous = 0x7F0600C2;
            public const int tutorial_step_content = 0x7F0600C3;
            public const int tutorial_step_indication = 0x7F0600C4;
            public const int tutorial_step_title = 0x7F0600C5;
            public const int use_cases_list = 0x7F0600C6;
            public const int view_no_result = 0x7F0600C7;
            public const int viewpager = 0x7F0600C8;
            public const int webview = 0x7F0600C9;
            public const int webview_progress = 0x7F0600CA;
            public const int youtube_scrollview = 0x7F0600CB;
            public const int zipcode_close = 0x7F0600CC;
            public const int zipcode_input = 0x7F0600CD;
            public const int zipcode_validate = 0x7F0600CE;
        }

        public partial class Layout
        {
            public const int activity_login = 0x7F070000;
            public const int activity_onboarding = 0x7F070001;
            public const int activity_product = 0x7F070002;
            public const int activity_subcategory = 0x7F070003;
            public const int activity_webview = 0x7F070004;
            public const int AssistanceTabFragment = 0x7F070005;
            public const int FiltersFragment = 0x7F070006;
            public const int fragment_onboarding_screen = 0x7F070007;
            public const int fragment_scan_tab = 0x7F070008;
            public const int InfoWindowStoreLocator = 0x7F070009;
            public const int item_category = 0x7F07000A;
            public const int item_chart_image = 0x7F07000B;
            public const int item_contact = 0x7F07000C;
            public const int item_cookie_group = 0x7F07000D;
            public const int item_country = 0x7F07000E;
            public const int item_help_activity = 0x7F07000F;
            public const int item_help_category = 0x7F070010;
            public const int item_help_question = 0x7F070011;
            public const int item_language = 0x7F070012;
            public const int item_main_service = 0x7F070013;
            public const int item_packaging = 0x7F070014;
            public const int item_place = 0x7F070015;
            public const int item_scan_history = 0x7F070016;
            public const int item_text = 0x7F070017;
            public const int item_use_case = 0x7F070018;
            public const int layout_large_button = 0x7F070019;
            public const int MainPageActivity = 0x7F07001A;
            public const int MyQuatazaTabFragment = 0x7F07001B;
            public const int product_doc_button = 0x7F07001C;
            public const int product_doc_button_all = 0x7F07001D;
            public const int ProductDetailsActivity = 0x7F07001E;
            public const int ProductsTabFragment = 0x7F07001F;
            public const int ProjectsTabFragment = 0x7F070020;
            public const int ResetPasswordActivity = 0x7F070021;
            public const int SearchPlaceFragment = 0x7F070022;
            public const int StoreDetailsFragment = 0x7F070023;
            public const int StoreLocatorActivity = 0x7F070024;
            public const int tab_assistance = 0x7F070025;
            public const int tab_myweber = 0x7F070026;
            public const int tab_products = 0x7F070027;
            public const int tab_scan = 0x7F070028;
            public const int talkingstore_service_item = 0x7F070029;
            public const int talkingstore_title_item = 0x7F07002A;
            public const int template_categories_header = 0x7F07002B;
            public const int template_no_databinding_fav = 0x7F07002C;
            public const int template_products_second = 0x7F07002D;
            public const int ThingsActivity = 0x7F07002E;
            public const int TutorialsFragment = 0x7F07002F;
            public const int view_access_screen = 0x7F070030;
            public const int view_all_documents = 0x7F070031;
            public const int view_assistance_detail = 0x7F070032;
            public const int view_assistance_zipcode = 0x7F070033;
            public const int view_bear = 0x7F070034;
            public const int view_bear_popup = 0x7F070035;
            public const int view_change_country = 0x7F070036;
            public const int view_change_language = 0x7F070037;
            public const int view_chart_image = 0x7F070038;
            public const int view_coachmark_asisstance = 0x7F070039;
            public const int view_coachmark_home = 0x7F07003A;
            public const int view_coachmark_my_quataza = 0x7F07003B;
            public const int view_coachmark_product = 0x7F07003C;
            public const int view_contact_form = 0x7F07003D;
            public const int view_contact_form_area = 0x7F07003E;
            public const int view_contact_form_error = 0x7F07003F;
            public const int view_contact_form_input = 0x7F070040;
            public const int view_contact_form_label = 0x7F070041;
            public const int view_contact_form_select = 0x7F070042;
            public const int view_contact_form_send = 0x7F070043;
            public const int view_contact_form_textarea = 0x7F070044;
            public const int view_cookie_details = 0x7F070045;
            public const int view_cookie_gesture = 0x7F070046;
            public const int view_dialog_notation = 0x7F070047;
            public const int view_help_category_page = 0x7F070048;
            public const int view_main_services_category = 0x7F070049;
            public const int view_main_services_details = 0x7F07004A;
            public const int view_scan_history = 0x7F07004B;
            public const int view_search = 0x7F07004C;
            public const int view_settings = 0x7F07004D;
            public const int view_splashscreen = 0x7F07004E;
        }

        public partial class Mipmap
        {
            public const int clipboard = 0x7F080000;
            public const int icon = 0x7F080001;
            public const int logo = 0x7F080002;
        }

        public partial class String
        {
            public const int Product_casestudy = 0x7F090000;
            public const int access_create = 0x7F090001;
            public const int access_invited = 0x7F090002;
            public const int access_login = 0x7F090003;
            public const int apimessage_tryagainlater = 0x7F090004;
            public const int assistance_contact = 0x7F090005;
            public const int assistance_email = 0x7F090006;
            public const int assistance_form_title = 0x7F090007;
            public const int assistance_mobile_phone = 0x7F090008;
            public const int assistance_not_found = 0x7F090009;
            public const int assistance_phone = 0x7F09000A;
            public const int assistance_required_generic_message = 0x7F09000B;
            public const int assistance_submit_message = 0x7F09000C;
            public const int assistance_zipcode_button = 0x7F09000D;
            public const int assistance_zipcode_hint = 0x7F09000E;
            public const int assistance_zipcode_label = 0x7F09000F;
            public const int asstance_label = 0x7F090010;
            public const int calculator_calculate = 0x7F090011;
            public const int calculator_choose_packaging = 0x7F090012;
            public const int calculator_error_required_field = 0x7F090013;
            public const int calculator_result = 0x7F090014;
            public const int calculator_total_result = 0x7F090015;
            public const int camera_permission_cancel = 0x7F090016;
            public const int camera_permission_content = 0x7F090017;
            public const int camera_permission_ok = 0x7F090018;
            public const int camera_permission_title = 0x7F090019;
            public const int category_show_all_title = 0x7F09001A;
            public const int change_country_select = 0x7F09001B;
            public const int change_language_en = 0x7F09001C;
            public const int change_language_es = 0x7F09001D;
            public const int change_language_fr = 0x7F09001E;
            public const int change_language_region_es = 0x7F09001F;
            public const int change_language_region_fr = 0x7F090020;
            public const int change_language_select = 0x7F090021;
            public const int connecting = 0x7F090022;
            public const int documents_popup_title = 0x7F090023;
            public const int error_unable_to_add_product_favorite = 0x7F090024;
            public const int error_unable_to_remove_product_favorite = 0x7F090025;
            public const int faq_question = 0x7F090026;
            public const int faq_title = 0x7F090027;
            public const int home_help = 0x7F090028;
            public const int home_myweber = 0x7F090029;
            public const int home_products = 0x7F09002A;
            public const int home_projects = 0x7F09002B;
            public const int home_scan = 0x7F09002C;
            public const int login_createaccount_title = 0x7F09002D;
            public const int login_email = 0x7F09002E;
            public const int login_email_error = 0x7F09002F;
            public const int login_password = 0x7F090030;
            public const int login_password_error = 0x7F090031;
            public const int login_resetpassword = 0x7F090032;
            public const int login_title = 0x7F090033;
            public const int login_unabletologin_error = 0x7F090034;
            public const int main_services_cta = 0x7F090035;
            public const int myweber_all_service = 0x7F090036;
            public const int myweber_header_loggedin = 0x7F090037;
            public const int myweber_header_not_loggedin = 0x7F090038;
            public const int myweber_logout_Ok = 0x7F090039;
            public const int myweber_logout_cancel = 0x7F09003A;
            public const int myweber_logout_description = 0x7F09003B;
            public const int myweber_logout_title = 0x7F09003C;
            public const int myweber_my_service = 0x7F09003D;
            public const int myweber_news = 0x7F09003E;
            public const int myweber_settings_gdpr_url = 0x7F09003F;
            public const int myweber_settings_logout = 0x7F090040;
            public const int myweber_settings_title = 0x7F090041;
            public const int no_favorites_description = 0x7F090042;
            public const int notation_button_no = 0x7F090043;
            public const int notation_button_yes = 0x7F090044;
            public const int notation_mail_adress = 0x7F090045;
            public const int notation_mail_subject = 0x7F090046;
            public const int notation_text = 0x7F090047;
            public const int notation_title = 0x7F090048;
            public const int onboarding_card1_down = 0x7F090049;
            public const int onboarding_card1_up = 0x7F09004A;
            public const int onboarding_card2_down = 0x7F09004B;
            public const int onboarding_card2_up = 0x7F09004C;
            public const int onboarding_card3_down = 0x7F09004D;
            public const int onboarding_card3_up = 0x7F09004E;
            public const int onboarding_card4_down = 0x7F09004F;
            public const int onboarding_card4_up = 0x7F090050;
            public const int product_all_documents = 0x7F090051;
            public const int product_details_cta = 0x7F090052;
            public const int product_error_bad_id = 0x7F090053;
            public const int product_favorites = 0x7F090054;
            public const int product_hello = 0x7F090055;
            public const int product_new = 0x7F090056;
            public const int product_no_calculator = 0x7F090057;
            public const int product_no_colors = 0x7F090058;
            public const int product_searchbar_label = 0x7F090059;
            public const int product_tutorial_and_video = 0x7F09005A;
            public const int productpage_calculator = 0x7F09005B;
            public const int productpage_colors_available = 0x7F09005C;
            public const int productpage_colors_number = 0x7F09005D;
            public const int productpage_packaging = 0x7F09005E;
            public const int productpage_related_products = 0x7F09005F;
            public const int productpage_storelocator = 0x7F090060;
            public const int products_welcome_title = 0x7F090061;
            public const int reset_password_button = 0x7F090062;
            public const int reset_password_error = 0x7F090063;
            public const int reset_password_text = 0x7F090064;
            public const int scan_button = 0x7F090065;
            public const int scan_history = 0x7F090066;
            public const int search_no_results_down = 0x7F090067;
            public const int search_no_results_up = 0x7F090068;
            public const int search_recent_consulted_products = 0x7F090069;
            public const int settings_choose_your_country = 0x7F09006A;
            public const int settings_legal_informations = 0x7F09006B;
            public const int settings_popup_change_language = 0x7F09006C;
            public const int settings_popup_change_language_no = 0x7F09006D;
            public const int settings_popup_change_language_yes = 0x7F09006E;
            public const int settings_subtitle = 0x7F09006F;
            public const int share_content = 0x7F090070;
            public const int share_title = 0x7F090071;
            public const int storelocator_details_address = 0x7F090072;
            public const int storelocator_details_cta_directions = 0x7F090073;
            public const int storelocator_details_cta_email = 0x7F090074;
            public const int storelocator_details_cta_website = 0x7F090075;
            public const int storelocator_details_fax = 0x7F090076;
            public const int storelocator_filterspage_cta_reset = 0x7F090077;
            public const int storelocator_filterspage_cta_validate = 0x7F090078;
            public const int storelocator_filterspage_title = 0x7F090079;
            public const int storelocator_search_hint = 0x7F09007A;
            public const int storelocator_searchpage_maximumdistance = 0x7F09007B;
            public const int storelocator_searchpage_noresult = 0x7F09007C;
            public const int storelocator_searchpage_title = 0x7F09007D;
            public const int storelocator_searchpage_validate = 0x7F09007E;
            public const int tracking_permission_content = 0x7F09007F;
            public const int tracking_permission_title = 0x7F090080;
            public const int tracking_scan_redirect_content = 0x7F090081;
            public const int tracking_scan_redirect_title = 0x7F090082;
            public const int tutorial_step_next = 0x7F090083;
            public const int tutorial_step_previous = 0x7F090084;
            public const int tutorial_step_title = 0x7F090085;
        }

        public partial class Style
        {
            public const int ErrorTextInputLayoutAppearance = 0x7F0A0000;
            public const int MyTheme = 0x7F0A0001;
            public const int MyTheme_Splashscreen = 0x7F0A0002;
        }

        public partial class Styleable
        {
            public static int[] CheckableTextView = new int[] { 0x7F020000, 0x7F020001, 0x7F020003 };
            public const int CheckableTextView_state_bold_when_checked = 0;
            public const int CheckableTextView_state_checked = 1;
            public const int CheckableTextView_state_handle_state_selected = 2;
        }
    }
}
