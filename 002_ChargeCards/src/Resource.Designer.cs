#pragma warning disable 1591

namespace ChargeCards {
	
	
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
            global::BugSense.Xamarin.Resource.Drawable.monoandroidsplash = global::ChargeCards.Resource.Drawable.monoandroidsplash;
            global::BugSense.Xamarin.Resource.String.ApplicationName = global::ChargeCards.Resource.String.ApplicationName;
            global::BugSense.Xamarin.Resource.String.Hello = global::ChargeCards.Resource.String.Hello;
            global::BugSense.Xamarin.Resource.Style.Mono_Android_Theme_Splash = global::ChargeCards.Resource.Style.Mono_Android_Theme_Splash;
            global::XSockets.ClientAndroid.Resource.String.ApplicationName = global::ChargeCards.Resource.String.ApplicationName;
            global::XSockets.ClientAndroid.Resource.String.Hello = global::ChargeCards.Resource.String.Hello;
        }
        
        public partial class Animation {
            
            // aapt resource value: 0x7f040000
            public const int abc_fade_in = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int abc_fade_out = 2130968577;
            
            // aapt resource value: 0x7f040002
            public const int abc_slide_in_bottom = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int abc_slide_in_top = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int abc_slide_out_bottom = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int abc_slide_out_top = 2130968581;
            
            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation() {
            }
        }
        
        public partial class Array {
            
            // aapt resource value: 0x7f0d0000
            public const int DomainTopLevel = 2131558400;
            
            static Array() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Array() {
            }
        }
        
        public partial class Attribute {
            
            // aapt resource value: 0x7f010014
            public const int actionBarDivider = 2130771988;
            
            // aapt resource value: 0x7f010015
            public const int actionBarItemBackground = 2130771989;
            
            // aapt resource value: 0x7f010013
            public const int actionBarSize = 2130771987;
            
            // aapt resource value: 0x7f010011
            public const int actionBarSplitStyle = 2130771985;
            
            // aapt resource value: 0x7f010010
            public const int actionBarStyle = 2130771984;
            
            // aapt resource value: 0x7f01000d
            public const int actionBarTabBarStyle = 2130771981;
            
            // aapt resource value: 0x7f01000c
            public const int actionBarTabStyle = 2130771980;
            
            // aapt resource value: 0x7f01000e
            public const int actionBarTabTextStyle = 2130771982;
            
            // aapt resource value: 0x7f010012
            public const int actionBarWidgetTheme = 2130771986;
            
            // aapt resource value: 0x7f01001b
            public const int actionButtonStyle = 2130771995;
            
            // aapt resource value: 0x7f01004c
            public const int actionDropDownStyle = 2130772044;
            
            // aapt resource value: 0x7f010053
            public const int actionLayout = 2130772051;
            
            // aapt resource value: 0x7f010016
            public const int actionMenuTextAppearance = 2130771990;
            
            // aapt resource value: 0x7f010017
            public const int actionMenuTextColor = 2130771991;
            
            // aapt resource value: 0x7f010041
            public const int actionModeBackground = 2130772033;
            
            // aapt resource value: 0x7f010040
            public const int actionModeCloseButtonStyle = 2130772032;
            
            // aapt resource value: 0x7f010043
            public const int actionModeCloseDrawable = 2130772035;
            
            // aapt resource value: 0x7f010045
            public const int actionModeCopyDrawable = 2130772037;
            
            // aapt resource value: 0x7f010044
            public const int actionModeCutDrawable = 2130772036;
            
            // aapt resource value: 0x7f010049
            public const int actionModeFindDrawable = 2130772041;
            
            // aapt resource value: 0x7f010046
            public const int actionModePasteDrawable = 2130772038;
            
            // aapt resource value: 0x7f01004b
            public const int actionModePopupWindowStyle = 2130772043;
            
            // aapt resource value: 0x7f010047
            public const int actionModeSelectAllDrawable = 2130772039;
            
            // aapt resource value: 0x7f010048
            public const int actionModeShareDrawable = 2130772040;
            
            // aapt resource value: 0x7f010042
            public const int actionModeSplitBackground = 2130772034;
            
            // aapt resource value: 0x7f01003f
            public const int actionModeStyle = 2130772031;
            
            // aapt resource value: 0x7f01004a
            public const int actionModeWebSearchDrawable = 2130772042;
            
            // aapt resource value: 0x7f01000f
            public const int actionOverflowButtonStyle = 2130771983;
            
            // aapt resource value: 0x7f010055
            public const int actionProviderClass = 2130772053;
            
            // aapt resource value: 0x7f010054
            public const int actionViewClass = 2130772052;
            
            // aapt resource value: 0x7f010071
            public const int activityChooserViewStyle = 2130772081;
            
            // aapt resource value: 0x7f010073
            public const int adSize = 2130772083;
            
            // aapt resource value: 0x7f010074
            public const int adSizes = 2130772084;
            
            // aapt resource value: 0x7f010075
            public const int adUnitId = 2130772085;
            
            // aapt resource value: 0x7f010034
            public const int background = 2130772020;
            
            // aapt resource value: 0x7f010036
            public const int backgroundSplit = 2130772022;
            
            // aapt resource value: 0x7f010035
            public const int backgroundStacked = 2130772021;
            
            // aapt resource value: 0x7f01001d
            public const int buttonBarButtonStyle = 2130771997;
            
            // aapt resource value: 0x7f01001c
            public const int buttonBarStyle = 2130771996;
            
            // aapt resource value: 0x7f01008b
            public const int buyButtonAppearance = 2130772107;
            
            // aapt resource value: 0x7f010088
            public const int buyButtonHeight = 2130772104;
            
            // aapt resource value: 0x7f01008a
            public const int buyButtonText = 2130772106;
            
            // aapt resource value: 0x7f010089
            public const int buyButtonWidth = 2130772105;
            
            // aapt resource value: 0x7f010077
            public const int cameraBearing = 2130772087;
            
            // aapt resource value: 0x7f010078
            public const int cameraTargetLat = 2130772088;
            
            // aapt resource value: 0x7f010079
            public const int cameraTargetLng = 2130772089;
            
            // aapt resource value: 0x7f01007a
            public const int cameraTilt = 2130772090;
            
            // aapt resource value: 0x7f01007b
            public const int cameraZoom = 2130772091;
            
            // aapt resource value: 0x7f010037
            public const int customNavigationLayout = 2130772023;
            
            // aapt resource value: 0x7f010059
            public const int disableChildrenWhenDisabled = 2130772057;
            
            // aapt resource value: 0x7f01002d
            public const int displayOptions = 2130772013;
            
            // aapt resource value: 0x7f010033
            public const int divider = 2130772019;
            
            // aapt resource value: 0x7f010020
            public const int dividerHorizontal = 2130772000;
            
            // aapt resource value: 0x7f01005b
            public const int dividerPadding = 2130772059;
            
            // aapt resource value: 0x7f01001f
            public const int dividerVertical = 2130771999;
            
            // aapt resource value: 0x7f010026
            public const int dropDownListViewStyle = 2130772006;
            
            // aapt resource value: 0x7f01004d
            public const int dropdownListPreferredItemHeight = 2130772045;
            
            // aapt resource value: 0x7f010085
            public const int environment = 2130772101;
            
            // aapt resource value: 0x7f010070
            public const int expandActivityOverflowButtonDrawable = 2130772080;
            
            // aapt resource value: 0x7f010000
            public const int externalRouteEnabledDrawable = 2130771968;
            
            // aapt resource value: 0x7f010087
            public const int fragmentMode = 2130772103;
            
            // aapt resource value: 0x7f010086
            public const int fragmentStyle = 2130772102;
            
            // aapt resource value: 0x7f01002b
            public const int height = 2130772011;
            
            // aapt resource value: 0x7f010018
            public const int homeAsUpIndicator = 2130771992;
            
            // aapt resource value: 0x7f010038
            public const int homeLayout = 2130772024;
            
            // aapt resource value: 0x7f010031
            public const int icon = 2130772017;
            
            // aapt resource value: 0x7f01005f
            public const int iconifiedByDefault = 2130772063;
            
            // aapt resource value: 0x7f01003a
            public const int indeterminateProgressStyle = 2130772026;
            
            // aapt resource value: 0x7f01006f
            public const int initialActivityCount = 2130772079;
            
            // aapt resource value: 0x7f01005e
            public const int isLightTheme = 2130772062;
            
            // aapt resource value: 0x7f01003c
            public const int itemPadding = 2130772028;
            
            // aapt resource value: 0x7f010051
            public const int listChoiceBackgroundIndicator = 2130772049;
            
            // aapt resource value: 0x7f010027
            public const int listPopupWindowStyle = 2130772007;
            
            // aapt resource value: 0x7f010021
            public const int listPreferredItemHeight = 2130772001;
            
            // aapt resource value: 0x7f010023
            public const int listPreferredItemHeightLarge = 2130772003;
            
            // aapt resource value: 0x7f010022
            public const int listPreferredItemHeightSmall = 2130772002;
            
            // aapt resource value: 0x7f010024
            public const int listPreferredItemPaddingLeft = 2130772004;
            
            // aapt resource value: 0x7f010025
            public const int listPreferredItemPaddingRight = 2130772005;
            
            // aapt resource value: 0x7f010032
            public const int logo = 2130772018;
            
            // aapt resource value: 0x7f010076
            public const int mapType = 2130772086;
            
            // aapt resource value: 0x7f01008e
            public const int maskedWalletDetailsBackground = 2130772110;
            
            // aapt resource value: 0x7f010090
            public const int maskedWalletDetailsButtonBackground = 2130772112;
            
            // aapt resource value: 0x7f01008f
            public const int maskedWalletDetailsButtonTextAppearance = 2130772111;
            
            // aapt resource value: 0x7f01008d
            public const int maskedWalletDetailsHeaderTextAppearance = 2130772109;
            
            // aapt resource value: 0x7f010092
            public const int maskedWalletDetailsLogoImageType = 2130772114;
            
            // aapt resource value: 0x7f010091
            public const int maskedWalletDetailsLogoTextColor = 2130772113;
            
            // aapt resource value: 0x7f01008c
            public const int maskedWalletDetailsTextAppearance = 2130772108;
            
            // aapt resource value: 0x7f010001
            public const int mediaRouteButtonStyle = 2130771969;
            
            // aapt resource value: 0x7f010003
            public const int mediaRouteConnectingDrawable = 2130771971;
            
            // aapt resource value: 0x7f010002
            public const int mediaRouteOffDrawable = 2130771970;
            
            // aapt resource value: 0x7f010004
            public const int mediaRouteOnDrawable = 2130771972;
            
            // aapt resource value: 0x7f01002c
            public const int navigationMode = 2130772012;
            
            // aapt resource value: 0x7f01003e
            public const int paddingEnd = 2130772030;
            
            // aapt resource value: 0x7f01003d
            public const int paddingStart = 2130772029;
            
            // aapt resource value: 0x7f010050
            public const int panelMenuListTheme = 2130772048;
            
            // aapt resource value: 0x7f01004f
            public const int panelMenuListWidth = 2130772047;
            
            // aapt resource value: 0x7f01004e
            public const int popupMenuStyle = 2130772046;
            
            // aapt resource value: 0x7f010058
            public const int popupPromptView = 2130772056;
            
            // aapt resource value: 0x7f01003b
            public const int progressBarPadding = 2130772027;
            
            // aapt resource value: 0x7f010039
            public const int progressBarStyle = 2130772025;
            
            // aapt resource value: 0x7f010056
            public const int prompt = 2130772054;
            
            // aapt resource value: 0x7f010060
            public const int queryHint = 2130772064;
            
            // aapt resource value: 0x7f010061
            public const int searchDropdownBackground = 2130772065;
            
            // aapt resource value: 0x7f01006a
            public const int searchResultListItemHeight = 2130772074;
            
            // aapt resource value: 0x7f01006e
            public const int searchViewAutoCompleteTextView = 2130772078;
            
            // aapt resource value: 0x7f010062
            public const int searchViewCloseIcon = 2130772066;
            
            // aapt resource value: 0x7f010066
            public const int searchViewEditQuery = 2130772070;
            
            // aapt resource value: 0x7f010067
            public const int searchViewEditQueryBackground = 2130772071;
            
            // aapt resource value: 0x7f010063
            public const int searchViewGoIcon = 2130772067;
            
            // aapt resource value: 0x7f010064
            public const int searchViewSearchIcon = 2130772068;
            
            // aapt resource value: 0x7f010068
            public const int searchViewTextField = 2130772072;
            
            // aapt resource value: 0x7f010069
            public const int searchViewTextFieldRight = 2130772073;
            
            // aapt resource value: 0x7f010065
            public const int searchViewVoiceIcon = 2130772069;
            
            // aapt resource value: 0x7f01001e
            public const int selectableItemBackground = 2130771998;
            
            // aapt resource value: 0x7f010052
            public const int showAsAction = 2130772050;
            
            // aapt resource value: 0x7f01005a
            public const int showDividers = 2130772058;
            
            // aapt resource value: 0x7f01005d
            public const int spinnerDropDownItemStyle = 2130772061;
            
            // aapt resource value: 0x7f010057
            public const int spinnerMode = 2130772055;
            
            // aapt resource value: 0x7f01005c
            public const int spinnerStyle = 2130772060;
            
            // aapt resource value: 0x7f01002e
            public const int subtitle = 2130772014;
            
            // aapt resource value: 0x7f010030
            public const int subtitleTextStyle = 2130772016;
            
            // aapt resource value: 0x7f010072
            public const int textAllCaps = 2130772082;
            
            // aapt resource value: 0x7f010019
            public const int textAppearanceLargePopupMenu = 2130771993;
            
            // aapt resource value: 0x7f010028
            public const int textAppearanceListItem = 2130772008;
            
            // aapt resource value: 0x7f010029
            public const int textAppearanceListItemSmall = 2130772009;
            
            // aapt resource value: 0x7f01006c
            public const int textAppearanceSearchResultSubtitle = 2130772076;
            
            // aapt resource value: 0x7f01006b
            public const int textAppearanceSearchResultTitle = 2130772075;
            
            // aapt resource value: 0x7f01001a
            public const int textAppearanceSmallPopupMenu = 2130771994;
            
            // aapt resource value: 0x7f01006d
            public const int textColorSearchUrl = 2130772077;
            
            // aapt resource value: 0x7f010084
            public const int theme = 2130772100;
            
            // aapt resource value: 0x7f01002a
            public const int title = 2130772010;
            
            // aapt resource value: 0x7f01002f
            public const int titleTextStyle = 2130772015;
            
            // aapt resource value: 0x7f01007c
            public const int uiCompass = 2130772092;
            
            // aapt resource value: 0x7f01007d
            public const int uiRotateGestures = 2130772093;
            
            // aapt resource value: 0x7f01007e
            public const int uiScrollGestures = 2130772094;
            
            // aapt resource value: 0x7f01007f
            public const int uiTiltGestures = 2130772095;
            
            // aapt resource value: 0x7f010080
            public const int uiZoomControls = 2130772096;
            
            // aapt resource value: 0x7f010081
            public const int uiZoomGestures = 2130772097;
            
            // aapt resource value: 0x7f010082
            public const int useViewLifecycle = 2130772098;
            
            // aapt resource value: 0x7f010005
            public const int windowActionBar = 2130771973;
            
            // aapt resource value: 0x7f010006
            public const int windowActionBarOverlay = 2130771974;
            
            // aapt resource value: 0x7f01000b
            public const int windowFixedHeightMajor = 2130771979;
            
            // aapt resource value: 0x7f010009
            public const int windowFixedHeightMinor = 2130771977;
            
            // aapt resource value: 0x7f010008
            public const int windowFixedWidthMajor = 2130771976;
            
            // aapt resource value: 0x7f01000a
            public const int windowFixedWidthMinor = 2130771978;
            
            // aapt resource value: 0x7f010007
            public const int windowSplitActionBar = 2130771975;
            
            // aapt resource value: 0x7f010083
            public const int zOrderOnTop = 2130772099;
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public partial class Boolean {
            
            // aapt resource value: 0x7f090000
            public const int abc_action_bar_embed_tabs_pre_jb = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int abc_action_bar_expanded_action_views_exclusive = 2131296257;
            
            // aapt resource value: 0x7f090005
            public const int abc_config_actionMenuItemAllCaps = 2131296261;
            
            // aapt resource value: 0x7f090004
            public const int abc_config_allowActionMenuItemTextWithIcon = 2131296260;
            
            // aapt resource value: 0x7f090003
            public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131296259;
            
            // aapt resource value: 0x7f090002
            public const int abc_split_action_bar_is_narrow = 2131296258;
            
            static Boolean() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Boolean() {
            }
        }
        
        public partial class Color {
            
            // aapt resource value: 0x7f0a001b
            public const int abc_search_url_text_holo = 2131361819;
            
            // aapt resource value: 0x7f0a0000
            public const int abc_search_url_text_normal = 2131361792;
            
            // aapt resource value: 0x7f0a0002
            public const int abc_search_url_text_pressed = 2131361794;
            
            // aapt resource value: 0x7f0a0001
            public const int abc_search_url_text_selected = 2131361793;
            
            // aapt resource value: 0x7f0a000c
            public const int common_action_bar_splitter = 2131361804;
            
            // aapt resource value: 0x7f0a0003
            public const int common_signin_btn_dark_text_default = 2131361795;
            
            // aapt resource value: 0x7f0a0005
            public const int common_signin_btn_dark_text_disabled = 2131361797;
            
            // aapt resource value: 0x7f0a0006
            public const int common_signin_btn_dark_text_focused = 2131361798;
            
            // aapt resource value: 0x7f0a0004
            public const int common_signin_btn_dark_text_pressed = 2131361796;
            
            // aapt resource value: 0x7f0a000b
            public const int common_signin_btn_default_background = 2131361803;
            
            // aapt resource value: 0x7f0a0007
            public const int common_signin_btn_light_text_default = 2131361799;
            
            // aapt resource value: 0x7f0a0009
            public const int common_signin_btn_light_text_disabled = 2131361801;
            
            // aapt resource value: 0x7f0a000a
            public const int common_signin_btn_light_text_focused = 2131361802;
            
            // aapt resource value: 0x7f0a0008
            public const int common_signin_btn_light_text_pressed = 2131361800;
            
            // aapt resource value: 0x7f0a001c
            public const int common_signin_btn_text_dark = 2131361820;
            
            // aapt resource value: 0x7f0a001d
            public const int common_signin_btn_text_light = 2131361821;
            
            // aapt resource value: 0x7f0a001a
            public const int default_background_color = 2131361818;
            
            // aapt resource value: 0x7f0a0012
            public const int wallet_bright_foreground_disabled_holo_light = 2131361810;
            
            // aapt resource value: 0x7f0a000d
            public const int wallet_bright_foreground_holo_dark = 2131361805;
            
            // aapt resource value: 0x7f0a0013
            public const int wallet_bright_foreground_holo_light = 2131361811;
            
            // aapt resource value: 0x7f0a000f
            public const int wallet_dim_foreground_disabled_holo_dark = 2131361807;
            
            // aapt resource value: 0x7f0a000e
            public const int wallet_dim_foreground_holo_dark = 2131361806;
            
            // aapt resource value: 0x7f0a0011
            public const int wallet_dim_foreground_inverse_disabled_holo_dark = 2131361809;
            
            // aapt resource value: 0x7f0a0010
            public const int wallet_dim_foreground_inverse_holo_dark = 2131361808;
            
            // aapt resource value: 0x7f0a0017
            public const int wallet_highlighted_text_holo_dark = 2131361815;
            
            // aapt resource value: 0x7f0a0016
            public const int wallet_highlighted_text_holo_light = 2131361814;
            
            // aapt resource value: 0x7f0a0015
            public const int wallet_hint_foreground_holo_dark = 2131361813;
            
            // aapt resource value: 0x7f0a0014
            public const int wallet_hint_foreground_holo_light = 2131361812;
            
            // aapt resource value: 0x7f0a0018
            public const int wallet_holo_blue_light = 2131361816;
            
            // aapt resource value: 0x7f0a0019
            public const int wallet_link_text_light = 2131361817;
            
            // aapt resource value: 0x7f0a001e
            public const int wallet_primary_text_holo_light = 2131361822;
            
            // aapt resource value: 0x7f0a001f
            public const int wallet_secondary_text_holo_dark = 2131361823;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public partial class Dimension {
            
            // aapt resource value: 0x7f0b0002
            public const int abc_action_bar_default_height = 2131427330;
            
            // aapt resource value: 0x7f0b0003
            public const int abc_action_bar_icon_vertical_padding = 2131427331;
            
            // aapt resource value: 0x7f0b000a
            public const int abc_action_bar_progress_bar_size = 2131427338;
            
            // aapt resource value: 0x7f0b0009
            public const int abc_action_bar_stacked_max_height = 2131427337;
            
            // aapt resource value: 0x7f0b0001
            public const int abc_action_bar_stacked_tab_max_width = 2131427329;
            
            // aapt resource value: 0x7f0b0007
            public const int abc_action_bar_subtitle_bottom_margin = 2131427335;
            
            // aapt resource value: 0x7f0b0005
            public const int abc_action_bar_subtitle_text_size = 2131427333;
            
            // aapt resource value: 0x7f0b0006
            public const int abc_action_bar_subtitle_top_margin = 2131427334;
            
            // aapt resource value: 0x7f0b0004
            public const int abc_action_bar_title_text_size = 2131427332;
            
            // aapt resource value: 0x7f0b0008
            public const int abc_action_button_min_width = 2131427336;
            
            // aapt resource value: 0x7f0b0000
            public const int abc_config_prefDialogWidth = 2131427328;
            
            // aapt resource value: 0x7f0b0010
            public const int abc_dropdownitem_icon_width = 2131427344;
            
            // aapt resource value: 0x7f0b000e
            public const int abc_dropdownitem_text_padding_left = 2131427342;
            
            // aapt resource value: 0x7f0b000f
            public const int abc_dropdownitem_text_padding_right = 2131427343;
            
            // aapt resource value: 0x7f0b000b
            public const int abc_panel_menu_list_width = 2131427339;
            
            // aapt resource value: 0x7f0b000d
            public const int abc_search_view_preferred_width = 2131427341;
            
            // aapt resource value: 0x7f0b000c
            public const int abc_search_view_text_min_width = 2131427340;
            
            // aapt resource value: 0x7f0b0013
            public const int dialog_fixed_height_major = 2131427347;
            
            // aapt resource value: 0x7f0b0014
            public const int dialog_fixed_height_minor = 2131427348;
            
            // aapt resource value: 0x7f0b0011
            public const int dialog_fixed_width_major = 2131427345;
            
            // aapt resource value: 0x7f0b0012
            public const int dialog_fixed_width_minor = 2131427346;
            
            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int abc_ab_bottom_solid_dark_holo = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int abc_ab_bottom_solid_light_holo = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int abc_ab_bottom_transparent_dark_holo = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int abc_ab_bottom_transparent_light_holo = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int abc_ab_share_pack_holo_dark = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int abc_ab_share_pack_holo_light = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int abc_ab_solid_dark_holo = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int abc_ab_solid_light_holo = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int abc_ab_stacked_solid_dark_holo = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int abc_ab_stacked_solid_light_holo = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int abc_ab_stacked_transparent_dark_holo = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int abc_ab_stacked_transparent_light_holo = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int abc_ab_transparent_dark_holo = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int abc_ab_transparent_light_holo = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int abc_cab_background_bottom_holo_dark = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int abc_cab_background_bottom_holo_light = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int abc_cab_background_top_holo_dark = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int abc_cab_background_top_holo_light = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int abc_ic_ab_back_holo_dark = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int abc_ic_ab_back_holo_light = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int abc_ic_cab_done_holo_dark = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int abc_ic_cab_done_holo_light = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int abc_ic_clear = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int abc_ic_clear_disabled = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int abc_ic_clear_holo_light = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int abc_ic_clear_normal = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int abc_ic_clear_search_api_holo_light = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int abc_ic_commit_search_api_holo_dark = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int abc_ic_commit_search_api_holo_light = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int abc_ic_go = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int abc_ic_go_search_api_holo_light = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int abc_ic_menu_share_holo_dark = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int abc_ic_menu_share_holo_light = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int abc_ic_search = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int abc_ic_search_api_holo_light = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int abc_ic_voice_search = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int abc_ic_voice_search_api_holo_light = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int abc_item_background_holo_dark = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int abc_item_background_holo_light = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int abc_list_divider_holo_dark = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int abc_list_divider_holo_light = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int abc_list_focused_holo = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int abc_list_longpressed_holo = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int abc_list_pressed_holo_dark = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int abc_list_pressed_holo_light = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int abc_list_selector_background_transition_holo_dark = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int abc_list_selector_background_transition_holo_light = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int abc_list_selector_disabled_holo_dark = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int abc_list_selector_disabled_holo_light = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int abc_list_selector_holo_dark = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int abc_list_selector_holo_light = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int abc_menu_dropdown_panel_holo_dark = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int abc_menu_dropdown_panel_holo_light = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int abc_menu_hardkey_panel_holo_dark = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int abc_menu_hardkey_panel_holo_light = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int abc_search_dropdown_dark = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int abc_search_dropdown_light = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int abc_spinner_ab_default_holo_dark = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int abc_spinner_ab_default_holo_light = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int abc_spinner_ab_disabled_holo_dark = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int abc_spinner_ab_disabled_holo_light = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int abc_spinner_ab_focused_holo_dark = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int abc_spinner_ab_focused_holo_light = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int abc_spinner_ab_holo_dark = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int abc_spinner_ab_holo_light = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int abc_spinner_ab_pressed_holo_dark = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int abc_spinner_ab_pressed_holo_light = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int abc_tab_indicator_ab_holo = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int abc_tab_selected_focused_holo = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int abc_tab_selected_holo = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int abc_tab_selected_pressed_holo = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int abc_tab_unselected_pressed_holo = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int abc_textfield_search_default_holo_dark = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int abc_textfield_search_default_holo_light = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int abc_textfield_search_right_default_holo_dark = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int abc_textfield_search_right_default_holo_light = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int abc_textfield_search_right_selected_holo_dark = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int abc_textfield_search_right_selected_holo_light = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int abc_textfield_search_selected_holo_dark = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int abc_textfield_search_selected_holo_light = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int abc_textfield_searchview_holo_dark = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int abc_textfield_searchview_holo_light = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int abc_textfield_searchview_right_holo_dark = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int abc_textfield_searchview_right_holo_light = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int AvailabilityAdd = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int AvailabilityAddOver = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int AvailabilityAddSelector = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int back = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int back_ground = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int baseballcard = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int black_button = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int BlueHeaderBar = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int border = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int border_black = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int border_left = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int border_right = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int BtnBigStart = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int BtnBigStartOver = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int BtnBigStartSelector = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int BtnGreen = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int BtnGreenOver = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int BtnGreenSelector = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int BtnLoginTopBar = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int BtnLoginTopBarOver = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int BtnOrange = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int BtnOrangeOver = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int BtnOrangeSelector = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int BtnRed = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int BtnRedOver = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int BtnRedSelector = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int BtnStart = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int BtnStartOver = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int cancel = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int cancelsm = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int cancelw = 2130837621;
            
            // aapt resource value: 0x7f020076
            public const int cancelw2 = 2130837622;
            
            // aapt resource value: 0x7f020077
            public const int check = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int checkmark = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int checkw = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int checkw2 = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int checkx2 = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int checkx3 = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int chevron = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int common_signin_btn_icon_dark = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int common_signin_btn_icon_disabled_dark = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int common_signin_btn_icon_disabled_focus_dark = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int common_signin_btn_icon_disabled_focus_light = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int common_signin_btn_icon_disabled_light = 2130837634;
            
            // aapt resource value: 0x7f020083
            public const int common_signin_btn_icon_focus_dark = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int common_signin_btn_icon_focus_light = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int common_signin_btn_icon_light = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int common_signin_btn_icon_normal_dark = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int common_signin_btn_icon_normal_light = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int common_signin_btn_icon_pressed_dark = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int common_signin_btn_icon_pressed_light = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int common_signin_btn_text_dark = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int common_signin_btn_text_disabled_dark = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int common_signin_btn_text_disabled_focus_dark = 2130837644;
            
            // aapt resource value: 0x7f02008d
            public const int common_signin_btn_text_disabled_focus_light = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int common_signin_btn_text_disabled_light = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int common_signin_btn_text_focus_dark = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int common_signin_btn_text_focus_light = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int common_signin_btn_text_light = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int common_signin_btn_text_normal_dark = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int common_signin_btn_text_normal_light = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int common_signin_btn_text_pressed_dark = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int common_signin_btn_text_pressed_light = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int delete = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int Divider_FullWidth = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int DriverTour1 = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int DriverTour2 = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int DriverTour3 = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int DriverTour4 = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int DriverTour5 = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int DriverTour6 = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int DriverTour7 = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int DriverTour8 = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int DriverTourGreenFrame = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int email3 = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int EndRide = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int EndRideOver = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int EndRideSelector = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int GetRideWhite = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int green_button = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int GreenBorder = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int HeaderBar = 2130837672;
            
            // aapt resource value: 0x7f0200a9
            public const int HeaderBarTread = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int HeaderIconCancel = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int HeaderIconCancelOver = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int HeaderIconCancelSelector = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int Heart_Big = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int Heart_Small = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int ic_plusone_medium_off_client = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int ic_plusone_small_off_client = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int ic_plusone_standard_off_client = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int ic_plusone_tall_off_client = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int Icon_Arrow = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int IconAddPhoto = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int IconAddPhotoOver = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int IconAddPhotoSelector = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int IconCall = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int IconCallOver = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int IconCallSelector = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int IconCC = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int IconClock = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int IconDate = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int IconDropoff = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int IconNote = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int IconPickup = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int IconQuestion = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int IconThumbsUp = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int IconTickerClock = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int listview_selector = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int listview_selector_focused = 2130837700;
            
            // aapt resource value: 0x7f0200c5
            public const int listview_selector_pressed = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int ls_back = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int ls_cancel = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int ls_check = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int monoandroidsplash = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int mr_ic_audio_vol = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int mr_ic_media_route_connecting_holo_dark = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int mr_ic_media_route_connecting_holo_light = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int mr_ic_media_route_disabled_holo_dark = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int mr_ic_media_route_disabled_holo_light = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int mr_ic_media_route_holo_dark = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int mr_ic_media_route_holo_light = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int mr_ic_media_route_off_holo_dark = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int mr_ic_media_route_off_holo_light = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int mr_ic_media_route_on_0_holo_dark = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int mr_ic_media_route_on_0_holo_light = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int mr_ic_media_route_on_1_holo_dark = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int mr_ic_media_route_on_1_holo_light = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int mr_ic_media_route_on_2_holo_dark = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int mr_ic_media_route_on_2_holo_light = 2130837720;
            
            // aapt resource value: 0x7f0200d9
            public const int mr_ic_media_route_on_holo_dark = 2130837721;
            
            // aapt resource value: 0x7f0200da
            public const int mr_ic_media_route_on_holo_light = 2130837722;
            
            // aapt resource value: 0x7f0200db
            public const int number_0 = 2130837723;
            
            // aapt resource value: 0x7f0200dc
            public const int number_1 = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int number_2 = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int number_3 = 2130837726;
            
            // aapt resource value: 0x7f0200df
            public const int number_4 = 2130837727;
            
            // aapt resource value: 0x7f0200e0
            public const int number_5 = 2130837728;
            
            // aapt resource value: 0x7f0200e1
            public const int number_6 = 2130837729;
            
            // aapt resource value: 0x7f0200e2
            public const int number_7 = 2130837730;
            
            // aapt resource value: 0x7f0200e3
            public const int number_8 = 2130837731;
            
            // aapt resource value: 0x7f0200e4
            public const int number_9 = 2130837732;
            
            // aapt resource value: 0x7f0200e5
            public const int OnLocation = 2130837733;
            
            // aapt resource value: 0x7f0200e6
            public const int OnLocationOver = 2130837734;
            
            // aapt resource value: 0x7f0200e7
            public const int OnLocationSelector = 2130837735;
            
            // aapt resource value: 0x7f0200e8
            public const int orange_button = 2130837736;
            
            // aapt resource value: 0x7f0200e9
            public const int Other_DarkTransparentBckgrnd = 2130837737;
            
            // aapt resource value: 0x7f0200ea
            public const int Other_OptionBar = 2130837738;
            
            // aapt resource value: 0x7f0200eb
            public const int Other_OptionBarNoArrow = 2130837739;
            
            // aapt resource value: 0x7f0200ec
            public const int please_wait = 2130837740;
            
            // aapt resource value: 0x7f0200ed
            public const int powered_by_google_dark = 2130837741;
            
            // aapt resource value: 0x7f0200ee
            public const int powered_by_google_light = 2130837742;
            
            // aapt resource value: 0x7f0200ef
            public const int receipt_sent = 2130837743;
            
            // aapt resource value: 0x7f0200f0
            public const int red_button = 2130837744;
            
            // aapt resource value: 0x7f0200f1
            public const int RedHeaderBar = 2130837745;
            
            // aapt resource value: 0x7f0200f2
            public const int RideApp_Numbers_QuestionMark = 2130837746;
            
            // aapt resource value: 0x7f0200f3
            public const int rotateLeft = 2130837747;
            
            // aapt resource value: 0x7f0200f4
            public const int rotateRight = 2130837748;
            
            // aapt resource value: 0x7f0200f5
            public const int SelectDriver_MilesAwayBox = 2130837749;
            
            // aapt resource value: 0x7f0200f6
            public const int sign_here = 2130837750;
            
            // aapt resource value: 0x7f0200f7
            public const int sms3 = 2130837751;
            
            // aapt resource value: 0x7f0200f8
            public const int spacer = 2130837752;
            
            // aapt resource value: 0x7f0200f9
            public const int splash = 2130837753;
            
            // aapt resource value: 0x7f0200fa
            public const int StartRide = 2130837754;
            
            // aapt resource value: 0x7f0200fb
            public const int StartRideOver = 2130837755;
            
            // aapt resource value: 0x7f0200fc
            public const int StartRideSelector = 2130837756;
            
            // aapt resource value: 0x7f0200fd
            public const int swipe3 = 2130837757;
            
            // aapt resource value: 0x7f0200fe
            public const int melvavo = 2130837758;
            
            // aapt resource value: 0x7f0200ff
            public const int tip_2 = 2130837759;
            
            // aapt resource value: 0x7f020100
            public const int tip_20 = 2130837760;
            
            // aapt resource value: 0x7f020101
            public const int tip_25 = 2130837761;
            
            // aapt resource value: 0x7f020102
            public const int tip_3 = 2130837762;
            
            // aapt resource value: 0x7f020103
            public const int tip_30 = 2130837763;
            
            // aapt resource value: 0x7f020104
            public const int tip_4 = 2130837764;
            
            // aapt resource value: 0x7f020105
            public const int tip_other = 2130837765;
            
            // aapt resource value: 0x7f020106
            public const int tpicon2 = 2130837766;
            
            // aapt resource value: 0x7f020107
            public const int tpicon2b = 2130837767;
            
            // aapt resource value: 0x7f020108
            public const int voided_check = 2130837768;
            
            // aapt resource value: 0x7f020109
            public const int YellowTaxi = 2130837769;
            
            // aapt resource value: 0x7f02010a
            public const int AddUserButton = 2130837770;
            
            // aapt resource value: 0x7f02010b
            public const int AvailableButton = 2130837771;
            
            // aapt resource value: 0x7f02010c
            public const int btn_20dlr = 2130837772;
            
            // aapt resource value: 0x7f02010d
            public const int btn_20dlr_de = 2130837773;
            
            // aapt resource value: 0x7f02010e
            public const int btn_25dlr = 2130837774;
            
            // aapt resource value: 0x7f02010f
            public const int btn_25dlr_de = 2130837775;
            
            // aapt resource value: 0x7f020110
            public const int btn_30dlr = 2130837776;
            
            // aapt resource value: 0x7f020111
            public const int btn_30dlr_de = 2130837777;
            
            // aapt resource value: 0x7f020112
            public const int btn_cancel = 2130837778;
            
            // aapt resource value: 0x7f020113
            public const int btn_create_bsd = 2130837779;
            
            // aapt resource value: 0x7f020114
            public const int btn_end_ride = 2130837780;
            
            // aapt resource value: 0x7f020115
            public const int btn_free_ride_de = 2130837781;
            
            // aapt resource value: 0x7f020116
            public const int btn_next_circle = 2130837782;
            
            // aapt resource value: 0x7f020117
            public const int btn_on_location = 2130837783;
            
            // aapt resource value: 0x7f020118
            public const int btn_pass_pickup = 2130837784;
            
            // aapt resource value: 0x7f020119
            public const int btn_phone_none = 2130837785;
            
            // aapt resource value: 0x7f02011a
            public const int btn_return_to_cab = 2130837786;
            
            // aapt resource value: 0x7f02011b
            public const int BusyButton = 2130837787;
            
            // aapt resource value: 0x7f02011c
            public const int closebutton = 2130837788;
            
            // aapt resource value: 0x7f02011d
            public const int div_header = 2130837789;
            
            // aapt resource value: 0x7f02011e
            public const int Icon = 2130837790;
            
            // aapt resource value: 0x7f02011f
            public const int image01 = 2130837791;
            
            // aapt resource value: 0x7f020120
            public const int image02 = 2130837792;
            
            // aapt resource value: 0x7f020121
            public const int image03 = 2130837793;
            
            // aapt resource value: 0x7f020122
            public const int image04 = 2130837794;
            
            // aapt resource value: 0x7f020123
            public const int image05 = 2130837795;
            
            // aapt resource value: 0x7f020124
            public const int image06 = 2130837796;
            
            // aapt resource value: 0x7f020125
            public const int image07 = 2130837797;
            
            // aapt resource value: 0x7f020126
            public const int image08 = 2130837798;
            
            // aapt resource value: 0x7f020127
            public const int imgButtonStepStart = 2130837799;
            
            // aapt resource value: 0x7f020128
            public const int job_bkg_black = 2130837800;
            
            // aapt resource value: 0x7f020129
            public const int job_timer_black = 2130837801;
            
            // aapt resource value: 0x7f02012a
            public const int x_cdcard_yellow = 2130837802;
            
            // aapt resource value: 0x7f02012b
            public const int x_datetime_yellow = 2130837803;
            
            // aapt resource value: 0x7f02012c
            public const int x_dropoff_yellow = 2130837804;
            
            // aapt resource value: 0x7f02012d
            public const int x_note_yellow = 2130837805;
            
            // aapt resource value: 0x7f02012e
            public const int x_pickup_yellow = 2130837806;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7f08002e
            public const int action_bar = 2131230766;
            
            // aapt resource value: 0x7f080015
            public const int action_bar_activity_content = 2131230741;
            
            // aapt resource value: 0x7f08002d
            public const int action_bar_container = 2131230765;
            
            // aapt resource value: 0x7f080031
            public const int action_bar_overlay_layout = 2131230769;
            
            // aapt resource value: 0x7f08002c
            public const int action_bar_root = 2131230764;
            
            // aapt resource value: 0x7f080035
            public const int action_bar_subtitle = 2131230773;
            
            // aapt resource value: 0x7f080034
            public const int action_bar_title = 2131230772;
            
            // aapt resource value: 0x7f08002f
            public const int action_context_bar = 2131230767;
            
            // aapt resource value: 0x7f080016
            public const int action_menu_divider = 2131230742;
            
            // aapt resource value: 0x7f080017
            public const int action_menu_presenter = 2131230743;
            
            // aapt resource value: 0x7f080036
            public const int action_mode_close_button = 2131230774;
            
            // aapt resource value: 0x7f080037
            public const int activity_chooser_view_content = 2131230775;
            
            // aapt resource value: 0x7f08000b
            public const int always = 2131230731;
            
            // aapt resource value: 0x7f08010f
            public const int availTransfers = 2131230991;
            
            // aapt resource value: 0x7f080116
            public const int balanceToTransfer = 2131230998;
            
            // aapt resource value: 0x7f080011
            public const int beginning = 2131230737;
            
            // aapt resource value: 0x7f080028
            public const int book_now = 2131230760;
            
            // aapt resource value: 0x7f080138
            public const int btnAvailable = 2131231032;
            
            // aapt resource value: 0x7f080050
            public const int btnBack = 2131230800;
            
            // aapt resource value: 0x7f0800cc
            public const int btnCall = 2131230924;
            
            // aapt resource value: 0x7f0800a6
            public const int btnCallToOrder = 2131230886;
            
            // aapt resource value: 0x7f08005b
            public const int btnCancel = 2131230811;
            
            // aapt resource value: 0x7f080064
            public const int btnCash = 2131230820;
            
            // aapt resource value: 0x7f080135
            public const int btnCharge = 2131231029;
            
            // aapt resource value: 0x7f08013e
            public const int btnClear = 2131231038;
            
            // aapt resource value: 0x7f080079
            public const int btnConfirmBase = 2131230841;
            
            // aapt resource value: 0x7f080154
            public const int btnCreate = 2131231060;
            
            // aapt resource value: 0x7f080062
            public const int btnCreditCard = 2131230818;
            
            // aapt resource value: 0x7f0800ce
            public const int btnDest = 2131230926;
            
            // aapt resource value: 0x7f08011f
            public const int btnDirectToBankAccount = 2131231007;
            
            // aapt resource value: 0x7f080158
            public const int btnDriverPays = 2131231064;
            
            // aapt resource value: 0x7f08015a
            public const int btnDriverSplit = 2131231066;
            
            // aapt resource value: 0x7f080084
            public const int btnGallery = 2131230852;
            
            // aapt resource value: 0x7f0800ef
            public const int btnHowToGetPaid = 2131230959;
            
            // aapt resource value: 0x7f0800dd
            public const int btnKey0 = 2131230941;
            
            // aapt resource value: 0x7f0800d3
            public const int btnKey1 = 2131230931;
            
            // aapt resource value: 0x7f0800d4
            public const int btnKey2 = 2131230932;
            
            // aapt resource value: 0x7f0800d5
            public const int btnKey3 = 2131230933;
            
            // aapt resource value: 0x7f0800d6
            public const int btnKey4 = 2131230934;
            
            // aapt resource value: 0x7f0800d7
            public const int btnKey5 = 2131230935;
            
            // aapt resource value: 0x7f0800d8
            public const int btnKey6 = 2131230936;
            
            // aapt resource value: 0x7f0800d9
            public const int btnKey7 = 2131230937;
            
            // aapt resource value: 0x7f0800da
            public const int btnKey8 = 2131230938;
            
            // aapt resource value: 0x7f0800db
            public const int btnKey9 = 2131230939;
            
            // aapt resource value: 0x7f0800de
            public const int btnKeyDelete = 2131230942;
            
            // aapt resource value: 0x7f08010c
            public const int btnLearnMore = 2131230988;
            
            // aapt resource value: 0x7f08011d
            public const int btnLocalReedemer = 2131231005;
            
            // aapt resource value: 0x7f08005c
            public const int btnLogOut = 2131230812;
            
            // aapt resource value: 0x7f0800f0
            public const int btnLogin = 2131230960;
            
            // aapt resource value: 0x7f080137
            public const int btnLogout = 2131231031;
            
            // aapt resource value: 0x7f0800a9
            public const int btnMainMenu = 2131230889;
            
            // aapt resource value: 0x7f080136
            public const int btnMore = 2131231030;
            
            // aapt resource value: 0x7f0800a8
            public const int btnMyMelvaVo = 2131230888;
            
            // aapt resource value: 0x7f08010d
            public const int btnNationalNetwork = 2131230989;
            
            // aapt resource value: 0x7f080109
            public const int btnNewDriverSignUp = 2131230985;
            
            // aapt resource value: 0x7f080058
            public const int btnOk = 2131230808;
            
            // aapt resource value: 0x7f0800a4
            public const int btnOrderOnline = 2131230884;
            
            // aapt resource value: 0x7f08005d
            public const int btnOther = 2131230813;
            
            // aapt resource value: 0x7f080134
            public const int btnOverview = 2131231028;
            
            // aapt resource value: 0x7f080157
            public const int btnPassengerPays = 2131231063;
            
            // aapt resource value: 0x7f080122
            public const int btnPractice = 2131231010;
            
            // aapt resource value: 0x7f08006c
            public const int btnReceiptToEmail = 2131230828;
            
            // aapt resource value: 0x7f08006b
            public const int btnReceiptToSMS = 2131230827;
            
            // aapt resource value: 0x7f080086
            public const int btnRotateLeft = 2131230854;
            
            // aapt resource value: 0x7f080087
            public const int btnRotateRight = 2131230855;
            
            // aapt resource value: 0x7f0800ee
            public const int btnSeeAllRedeemers = 2131230958;
            
            // aapt resource value: 0x7f08005f
            public const int btnStart = 2131230815;
            
            // aapt resource value: 0x7f0800cf
            public const int btnStatus = 2131230927;
            
            // aapt resource value: 0x7f0800a7
            public const int btnSwipe = 2131230887;
            
            // aapt resource value: 0x7f080082
            public const int btnTakePic = 2131230850;
            
            // aapt resource value: 0x7f0800a5
            public const int btnMelvaVoRep = 2131230885;
            
            // aapt resource value: 0x7f080142
            public const int btnTip1 = 2131231042;
            
            // aapt resource value: 0x7f080143
            public const int btnTip2 = 2131231043;
            
            // aapt resource value: 0x7f080144
            public const int btnTip3 = 2131231044;
            
            // aapt resource value: 0x7f080145
            public const int btnTip4 = 2131231045;
            
            // aapt resource value: 0x7f08005e
            public const int btnUnavailable = 2131230814;
            
            // aapt resource value: 0x7f0800ed
            public const int btnViewGPS = 2131230957;
            
            // aapt resource value: 0x7f080100
            public const int btnYes = 2131230976;
            
            // aapt resource value: 0x7f0800fc
            public const int buttonCharge = 2131230972;
            
            // aapt resource value: 0x7f08015c
            public const int buttonDriverPays = 2131231068;
            
            // aapt resource value: 0x7f0800fd
            public const int buttonHelp = 2131230973;
            
            // aapt resource value: 0x7f080119
            public const int buttonMainMenu = 2131231001;
            
            // aapt resource value: 0x7f080118
            public const int buttonTransfer = 2131231000;
            
            // aapt resource value: 0x7f080022
            public const int buyButton = 2131230754;
            
            // aapt resource value: 0x7f080027
            public const int buy_now = 2131230759;
            
            // aapt resource value: 0x7f080026
            public const int buy_with_google = 2131230758;
            
            // aapt resource value: 0x7f08010e
            public const int cardNo = 2131230990;
            
            // aapt resource value: 0x7f08003f
            public const int checkbox = 2131230783;
            
            // aapt resource value: 0x7f080029
            public const int classic = 2131230761;
            
            // aapt resource value: 0x7f08000d
            public const int collapseActionView = 2131230733;
            
            // aapt resource value: 0x7f08011a
            public const int congratsMsg = 2131231002;
            
            // aapt resource value: 0x7f080110
            public const int currentBalance = 2131230992;
            
            // aapt resource value: 0x7f080060
            public const int datePicker1 = 2131230816;
            
            // aapt resource value: 0x7f080101
            public const int datePickerMonthYear = 2131230977;
            
            // aapt resource value: 0x7f0800e1
            public const int ddlLicenseClass = 2131230945;
            
            // aapt resource value: 0x7f0800e3
            public const int ddlMaxPassengers = 2131230947;
            
            // aapt resource value: 0x7f080097
            public const int ddlState = 2131230871;
            
            // aapt resource value: 0x7f08003a
            public const int default_activity_button = 2131230778;
            
            // aapt resource value: 0x7f08000e
            public const int dialog = 2131230734;
            
            // aapt resource value: 0x7f080008
            public const int disableHome = 2131230728;
            
            // aapt resource value: 0x7f08000f
            public const int dropdown = 2131230735;
            
            // aapt resource value: 0x7f080081
            public const int editDataEntry = 2131230849;
            
            // aapt resource value: 0x7f080042
            public const int edit_query = 2131230786;
            
            // aapt resource value: 0x7f080013
            public const int end = 2131230739;
            
            // aapt resource value: 0x7f080038
            public const int expand_activities_button = 2131230776;
            
            // aapt resource value: 0x7f08003e
            public const int expanded_menu = 2131230782;
            
            // aapt resource value: 0x7f0800cb
            public const int frmMap = 2131230923;
            
            // aapt resource value: 0x7f080146
            public const int gallery1 = 2131231046;
            
            // aapt resource value: 0x7f08002a
            public const int grayscale = 2131230762;
            
            // aapt resource value: 0x7f080053
            public const int gridMenuButtons = 2131230803;
            
            // aapt resource value: 0x7f08001d
            public const int holo_dark = 2131230749;
            
            // aapt resource value: 0x7f08001e
            public const int holo_light = 2131230750;
            
            // aapt resource value: 0x7f080014
            public const int home = 2131230740;
            
            // aapt resource value: 0x7f080005
            public const int homeAsUp = 2131230725;
            
            // aapt resource value: 0x7f08001c
            public const int hybrid = 2131230748;
            
            // aapt resource value: 0x7f08003c
            public const int icon = 2131230780;
            
            // aapt resource value: 0x7f08000a
            public const int ifRoom = 2131230730;
            
            // aapt resource value: 0x7f080039
            public const int image = 2131230777;
            
            // aapt resource value: 0x7f0800d0
            public const int imageItem = 2131230928;
            
            // aapt resource value: 0x7f08007e
            public const int imgArrow = 2131230846;
            
            // aapt resource value: 0x7f0800fb
            public const int imgBack = 2131230971;
            
            // aapt resource value: 0x7f0800b9
            public const int imgBigHeart = 2131230905;
            
            // aapt resource value: 0x7f080155
            public const int imgCancel = 2131231061;
            
            // aapt resource value: 0x7f080089
            public const int imgCardFrame = 2131230857;
            
            // aapt resource value: 0x7f0800ba
            public const int imgDate = 2131230906;
            
            // aapt resource value: 0x7f0800b7
            public const int imgDivider1 = 2131230903;
            
            // aapt resource value: 0x7f0800be
            public const int imgDivider2 = 2131230910;
            
            // aapt resource value: 0x7f0800c2
            public const int imgDivider3 = 2131230914;
            
            // aapt resource value: 0x7f0800c7
            public const int imgDivider4 = 2131230919;
            
            // aapt resource value: 0x7f080139
            public const int imgDownloadGetRide = 2131231033;
            
            // aapt resource value: 0x7f080148
            public const int imgDriver = 2131231048;
            
            // aapt resource value: 0x7f0800c4
            public const int imgEnd = 2131230916;
            
            // aapt resource value: 0x7f080059
            public const int imgHeaderBar = 2131230809;
            
            // aapt resource value: 0x7f080147
            public const int imgLargeButton = 2131231047;
            
            // aapt resource value: 0x7f08004f
            public const int imgLogo = 2131230799;
            
            // aapt resource value: 0x7f08008a
            public const int imgMinsAway = 2131230858;
            
            // aapt resource value: 0x7f08008d
            public const int imgMinsNum1 = 2131230861;
            
            // aapt resource value: 0x7f08008c
            public const int imgMinsNum2 = 2131230860;
            
            // aapt resource value: 0x7f0800b1
            public const int imgPassLike = 2131230897;
            
            // aapt resource value: 0x7f080056
            public const int imgPicture = 2131230806;
            
            // aapt resource value: 0x7f08013c
            public const int imgSignOk = 2131231036;
            
            // aapt resource value: 0x7f0800c0
            public const int imgStart = 2131230912;
            
            // aapt resource value: 0x7f0800b3
            public const int imgTaxi = 2131230899;
            
            // aapt resource value: 0x7f080108
            public const int imgMelvaVoLogo = 2131230984;
            
            // aapt resource value: 0x7f0800b5
            public const int imgThumbsUp = 2131230901;
            
            // aapt resource value: 0x7f0800ad
            public const int imgTimer = 2131230893;
            
            // aapt resource value: 0x7f08007c
            public const int lblAmount = 2131230844;
            
            // aapt resource value: 0x7f080068
            public const int lblAppInfo = 2131230824;
            
            // aapt resource value: 0x7f08011e
            public const int lblBankInfoMsg = 2131231006;
            
            // aapt resource value: 0x7f080123
            public const int lblBaseFare = 2131231011;
            
            // aapt resource value: 0x7f080094
            public const int lblCity = 2131230868;
            
            // aapt resource value: 0x7f08009e
            public const int lblConfirmPIN = 2131230878;
            
            // aapt resource value: 0x7f0800bb
            public const int lblDate = 2131230907;
            
            // aapt resource value: 0x7f0800c9
            public const int lblDistance = 2131230921;
            
            // aapt resource value: 0x7f0800c6
            public const int lblDropOffCityState = 2131230918;
            
            // aapt resource value: 0x7f0800c5
            public const int lblDropOffStreet = 2131230917;
            
            // aapt resource value: 0x7f0800a2
            public const int lblEMailAddress = 2131230882;
            
            // aapt resource value: 0x7f080107
            public const int lblEarn20 = 2131230983;
            
            // aapt resource value: 0x7f0800e4
            public const int lblEmail = 2131230948;
            
            // aapt resource value: 0x7f080066
            public const int lblEstTotal = 2131230822;
            
            // aapt resource value: 0x7f080065
            public const int lblEstTotalMsg = 2131230821;
            
            // aapt resource value: 0x7f08012d
            public const int lblExtras = 2131231021;
            
            // aapt resource value: 0x7f08012f
            public const int lblFlatRates = 2131231023;
            
            // aapt resource value: 0x7f080098
            public const int lblFleetName = 2131230872;
            
            // aapt resource value: 0x7f08007d
            public const int lblItem = 2131230845;
            
            // aapt resource value: 0x7f0800e0
            public const int lblLicenseClass = 2131230944;
            
            // aapt resource value: 0x7f0800e8
            public const int lblLicenseExp = 2131230952;
            
            // aapt resource value: 0x7f0800e6
            public const int lblLicenseNo = 2131230950;
            
            // aapt resource value: 0x7f0800b6
            public const int lblLikes = 2131230902;
            
            // aapt resource value: 0x7f0800e2
            public const int lblMaxPassengers = 2131230946;
            
            // aapt resource value: 0x7f080085
            public const int lblMessage = 2131230853;
            
            // aapt resource value: 0x7f0800ca
            public const int lblMileRide = 2131230922;
            
            // aapt resource value: 0x7f0800bd
            public const int lblMilesAway = 2131230909;
            
            // aapt resource value: 0x7f080125
            public const int lblMinFare = 2131231013;
            
            // aapt resource value: 0x7f08008b
            public const int lblMinsAway = 2131230859;
            
            // aapt resource value: 0x7f080090
            public const int lblName = 2131230864;
            
            // aapt resource value: 0x7f08009c
            public const int lblNewPIN = 2131230876;
            
            // aapt resource value: 0x7f080083
            public const int lblNote = 2131230851;
            
            // aapt resource value: 0x7f080063
            public const int lblOr = 2131230819;
            
            // aapt resource value: 0x7f080067
            public const int lblOtherMsg = 2131230823;
            
            // aapt resource value: 0x7f0800f4
            public const int lblPIN = 2131230964;
            
            // aapt resource value: 0x7f0800b2
            public const int lblPassName = 2131230898;
            
            // aapt resource value: 0x7f080127
            public const int lblPerMileCharge = 2131231015;
            
            // aapt resource value: 0x7f080129
            public const int lblPerMinuteCharge = 2131231017;
            
            // aapt resource value: 0x7f08012b
            public const int lblPerMinuteChargeMinSpeed = 2131231019;
            
            // aapt resource value: 0x7f0800f2
            public const int lblPhone = 2131230962;
            
            // aapt resource value: 0x7f080092
            public const int lblPhoneNo = 2131230866;
            
            // aapt resource value: 0x7f0800ea
            public const int lblPickUp = 2131230954;
            
            // aapt resource value: 0x7f080096
            public const int lblState = 2131230870;
            
            // aapt resource value: 0x7f0800c1
            public const int lblStreet = 2131230913;
            
            // aapt resource value: 0x7f0800b4
            public const int lblTaxiRides = 2131230900;
            
            // aapt resource value: 0x7f080133
            public const int lblThankYou = 2131231027;
            
            // aapt resource value: 0x7f0800bc
            public const int lblTime = 2131230908;
            
            // aapt resource value: 0x7f0800ae
            public const int lblTimer = 2131230894;
            
            // aapt resource value: 0x7f08005a
            public const int lblTitle = 2131230810;
            
            // aapt resource value: 0x7f08009a
            public const int lblVehicleNo = 2131230874;
            
            // aapt resource value: 0x7f0800f8
            public const int lblVehicleNoList = 2131230968;
            
            // aapt resource value: 0x7f08004e
            public const int lblVersion = 2131230798;
            
            // aapt resource value: 0x7f08014f
            public const int lineItem = 2131231055;
            
            // aapt resource value: 0x7f0800dc
            public const int linearLayout1 = 2131230940;
            
            // aapt resource value: 0x7f080001
            public const int listMode = 2131230721;
            
            // aapt resource value: 0x7f08014e
            public const int listPaidTrans = 2131231054;
            
            // aapt resource value: 0x7f08014c
            public const int listUnPaidTrans = 2131231052;
            
            // aapt resource value: 0x7f08003b
            public const int list_item = 2131230779;
            
            // aapt resource value: 0x7f080117
            public const int ll1 = 2131230999;
            
            // aapt resource value: 0x7f080076
            public const int llBack = 2131230838;
            
            // aapt resource value: 0x7f080077
            public const int llCancel = 2131230839;
            
            // aapt resource value: 0x7f080088
            public const int llCardDisplay = 2131230856;
            
            // aapt resource value: 0x7f0800c8
            public const int llDistance = 2131230920;
            
            // aapt resource value: 0x7f080052
            public const int llMain = 2131230802;
            
            // aapt resource value: 0x7f08013a
            public const int llSig = 2131231034;
            
            // aapt resource value: 0x7f0800a0
            public const int lvDataInfo = 2131230880;
            
            // aapt resource value: 0x7f080078
            public const int lvDetails = 2131230840;
            
            // aapt resource value: 0x7f08007f
            public const int lvPricingInfo = 2131230847;
            
            // aapt resource value: 0x7f0800cd
            public const int map = 2131230925;
            
            // aapt resource value: 0x7f080024
            public const int match_parent = 2131230756;
            
            // aapt resource value: 0x7f080105
            public const int media_route_control_frame = 2131230981;
            
            // aapt resource value: 0x7f080106
            public const int media_route_disconnect_button = 2131230982;
            
            // aapt resource value: 0x7f080102
            public const int media_route_list = 2131230978;
            
            // aapt resource value: 0x7f080103
            public const int media_route_volume_layout = 2131230979;
            
            // aapt resource value: 0x7f080104
            public const int media_route_volume_slider = 2131230980;
            
            // aapt resource value: 0x7f080012
            public const int middle = 2131230738;
            
            // aapt resource value: 0x7f08002b
            public const int monochrome = 2131230763;
            
            // aapt resource value: 0x7f0800aa
            public const int msgTextMsg = 2131230890;
            
            // aapt resource value: 0x7f080009
            public const int never = 2131230729;
            
            // aapt resource value: 0x7f08011c
            public const int newCardBalance = 2131231004;
            
            // aapt resource value: 0x7f080010
            public const int none = 2131230736;
            
            // aapt resource value: 0x7f080000
            public const int normal = 2131230720;
            
            // aapt resource value: 0x7f08001f
            public const int production = 2131230751;
            
            // aapt resource value: 0x7f080018
            public const int progress_circular = 2131230744;
            
            // aapt resource value: 0x7f080019
            public const int progress_horizontal = 2131230745;
            
            // aapt resource value: 0x7f080121
            public const int pwTextViewMessage = 2131231009;
            
            // aapt resource value: 0x7f080041
            public const int radio = 2131230785;
            
            // aapt resource value: 0x7f080114
            public const int redemptionFee = 2131230996;
            
            // aapt resource value: 0x7f080132
            public const int relLayout = 2131231026;
            
            // aapt resource value: 0x7f0800b8
            public const int rlDateInfo = 2131230904;
            
            // aapt resource value: 0x7f0800c3
            public const int rlDropOffInfo = 2131230915;
            
            // aapt resource value: 0x7f08007b
            public const int rlLineItem = 2131230843;
            
            // aapt resource value: 0x7f0800af
            public const int rlMain = 2131230895;
            
            // aapt resource value: 0x7f0800ab
            public const int rlMainWin = 2131230891;
            
            // aapt resource value: 0x7f080149
            public const int rlNotes = 2131231049;
            
            // aapt resource value: 0x7f0800b0
            public const int rlPassInfo = 2131230896;
            
            // aapt resource value: 0x7f0800bf
            public const int rlPickUpInfo = 2131230911;
            
            // aapt resource value: 0x7f0800ac
            public const int rlTitle = 2131230892;
            
            // aapt resource value: 0x7f0800df
            public const int rowBaseFare = 2131230943;
            
            // aapt resource value: 0x7f08008f
            public const int rowName = 2131230863;
            
            // aapt resource value: 0x7f0800f1
            public const int rowPhone = 2131230961;
            
            // aapt resource value: 0x7f0800f6
            public const int rowVehicleNo = 2131230966;
            
            // aapt resource value: 0x7f0800f7
            public const int rowVehicleNoList = 2131230967;
            
            // aapt resource value: 0x7f080020
            public const int sandbox = 2131230752;
            
            // aapt resource value: 0x7f08001a
            public const int satellite = 2131230746;
            
            // aapt resource value: 0x7f080069
            public const int scrollView1 = 2131230825;
            
            // aapt resource value: 0x7f080044
            public const int search_badge = 2131230788;
            
            // aapt resource value: 0x7f080043
            public const int search_bar = 2131230787;
            
            // aapt resource value: 0x7f080045
            public const int search_button = 2131230789;
            
            // aapt resource value: 0x7f08004a
            public const int search_close_btn = 2131230794;
            
            // aapt resource value: 0x7f080046
            public const int search_edit_frame = 2131230790;
            
            // aapt resource value: 0x7f08004c
            public const int search_go_btn = 2131230796;
            
            // aapt resource value: 0x7f080047
            public const int search_mag_icon = 2131230791;
            
            // aapt resource value: 0x7f080048
            public const int search_plate = 2131230792;
            
            // aapt resource value: 0x7f080049
            public const int search_src_text = 2131230793;
            
            // aapt resource value: 0x7f08004d
            public const int search_voice_btn = 2131230797;
            
            // aapt resource value: 0x7f080023
            public const int selectionDetails = 2131230755;
            
            // aapt resource value: 0x7f080040
            public const int shortcut = 2131230784;
            
            // aapt resource value: 0x7f080007
            public const int showCustom = 2131230727;
            
            // aapt resource value: 0x7f080004
            public const int showHome = 2131230724;
            
            // aapt resource value: 0x7f080006
            public const int showTitle = 2131230726;
            
            // aapt resource value: 0x7f08013b
            public const int sigView = 2131231035;
            
            // aapt resource value: 0x7f0800a1
            public const int spinnerEntry = 2131230881;
            
            // aapt resource value: 0x7f08013f
            public const int spinnerTarget = 2131231039;
            
            // aapt resource value: 0x7f0800f9
            public const int spinnerVehicleNo = 2131230969;
            
            // aapt resource value: 0x7f080030
            public const int split_action_bar = 2131230768;
            
            // aapt resource value: 0x7f080021
            public const int strict_sandbox = 2131230753;
            
            // aapt resource value: 0x7f08004b
            public const int submit_area = 2131230795;
            
            // aapt resource value: 0x7f080002
            public const int tabMode = 2131230722;
            
            // aapt resource value: 0x7f08006e
            public const int tableLayout1 = 2131230830;
            
            // aapt resource value: 0x7f08006f
            public const int tableRow1 = 2131230831;
            
            // aapt resource value: 0x7f08011b
            public const int tableRow2 = 2131231003;
            
            // aapt resource value: 0x7f080115
            public const int tableRowBalanceToTransfer = 2131230997;
            
            // aapt resource value: 0x7f080113
            public const int tableRowRedemptionFee = 2131230995;
            
            // aapt resource value: 0x7f08010b
            public const int tblButtons = 2131230987;
            
            // aapt resource value: 0x7f08001b
            public const int terrain = 2131230747;
            
            // aapt resource value: 0x7f080061
            public const int timePicker1 = 2131230817;
            
            // aapt resource value: 0x7f08003d
            public const int title = 2131230781;
            
            // aapt resource value: 0x7f080032
            public const int top_action_bar = 2131230770;
            
            // aapt resource value: 0x7f080140
            public const int touchScreenLayout = 2131231040;
            
            // aapt resource value: 0x7f080151
            public const int tvAmount = 2131231057;
            
            // aapt resource value: 0x7f0800fa
            public const int tvAppInfo = 2131230970;
            
            // aapt resource value: 0x7f080080
            public const int tvBankInfoMsg = 2131230848;
            
            // aapt resource value: 0x7f080153
            public const int tvCardNo = 2131231059;
            
            // aapt resource value: 0x7f080150
            public const int tvDate = 2131231056;
            
            // aapt resource value: 0x7f080055
            public const int tvMessage = 2131230805;
            
            // aapt resource value: 0x7f080057
            public const int tvMessage2 = 2131230807;
            
            // aapt resource value: 0x7f080131
            public const int tvMessage4 = 2131231025;
            
            // aapt resource value: 0x7f08008e
            public const int tvMsg = 2131230862;
            
            // aapt resource value: 0x7f0800fe
            public const int tvMsgError = 2131230974;
            
            // aapt resource value: 0x7f080054
            public const int tvTitle = 2131230804;
            
            // aapt resource value: 0x7f08014d
            public const int tvTotalPaidTrans = 2131231053;
            
            // aapt resource value: 0x7f08014a
            public const int tvTotalTrans = 2131231050;
            
            // aapt resource value: 0x7f08014b
            public const int tvTotalUnPaidTrans = 2131231051;
            
            // aapt resource value: 0x7f080152
            public const int tvTransNo = 2131231058;
            
            // aapt resource value: 0x7f080124
            public const int txtBaseFare = 2131231012;
            
            // aapt resource value: 0x7f080095
            public const int txtCity = 2131230869;
            
            // aapt resource value: 0x7f080141
            public const int txtConfirmFare = 2131231041;
            
            // aapt resource value: 0x7f08009f
            public const int txtConfirmPIN = 2131230879;
            
            // aapt resource value: 0x7f0800a3
            public const int txtEMailAddress = 2131230883;
            
            // aapt resource value: 0x7f0800e5
            public const int txtEmail = 2131230949;
            
            // aapt resource value: 0x7f08012e
            public const int txtExtras = 2131231022;
            
            // aapt resource value: 0x7f080070
            public const int txtFare = 2131230832;
            
            // aapt resource value: 0x7f080073
            public const int txtFee = 2131230835;
            
            // aapt resource value: 0x7f080075
            public const int txtFeeMessage = 2131230837;
            
            // aapt resource value: 0x7f080130
            public const int txtFlatRates = 2131231024;
            
            // aapt resource value: 0x7f080099
            public const int txtFleetName = 2131230873;
            
            // aapt resource value: 0x7f0800e9
            public const int txtLicenseExp = 2131230953;
            
            // aapt resource value: 0x7f0800e7
            public const int txtLicenseNo = 2131230951;
            
            // aapt resource value: 0x7f080126
            public const int txtMinFare = 2131231014;
            
            // aapt resource value: 0x7f080091
            public const int txtName = 2131230865;
            
            // aapt resource value: 0x7f08009d
            public const int txtNewPIN = 2131230877;
            
            // aapt resource value: 0x7f0800f5
            public const int txtPIN = 2131230965;
            
            // aapt resource value: 0x7f08013d
            public const int txtPassengerName = 2131231037;
            
            // aapt resource value: 0x7f080120
            public const int txtPassword = 2131231008;
            
            // aapt resource value: 0x7f080128
            public const int txtPerMileCharge = 2131231016;
            
            // aapt resource value: 0x7f08012a
            public const int txtPerMinuteCharge = 2131231018;
            
            // aapt resource value: 0x7f08012c
            public const int txtPerMinuteChargeMinSpeed = 2131231020;
            
            // aapt resource value: 0x7f0800f3
            public const int txtPhone = 2131230963;
            
            // aapt resource value: 0x7f080093
            public const int txtPhoneNo = 2131230867;
            
            // aapt resource value: 0x7f0800eb
            public const int txtPickUp = 2131230955;
            
            // aapt resource value: 0x7f0800d1
            public const int txtSubTitle = 2131230929;
            
            // aapt resource value: 0x7f080072
            public const int txtTip = 2131230834;
            
            // aapt resource value: 0x7f080071
            public const int txtTolls = 2131230833;
            
            // aapt resource value: 0x7f080074
            public const int txtTotal = 2131230836;
            
            // aapt resource value: 0x7f0800d2
            public const int txtValue = 2131230930;
            
            // aapt resource value: 0x7f08009b
            public const int txtVehicleNo = 2131230875;
            
            // aapt resource value: 0x7f08007a
            public const int txtVersion = 2131230842;
            
            // aapt resource value: 0x7f080156
            public const int txtWhoPaysFee = 2131231062;
            
            // aapt resource value: 0x7f080033
            public const int up = 2131230771;
            
            // aapt resource value: 0x7f080003
            public const int useLogo = 2131230723;
            
            // aapt resource value: 0x7f080051
            public const int viewLine = 2131230801;
            
            // aapt resource value: 0x7f080159
            public const int viewLine2 = 2131231065;
            
            // aapt resource value: 0x7f08015b
            public const int viewLine3 = 2131231067;
            
            // aapt resource value: 0x7f080111
            public const int voucherCount = 2131230993;
            
            // aapt resource value: 0x7f080112
            public const int voucherTotal = 2131230994;
            
            // aapt resource value: 0x7f08010a
            public const int webView = 2131230986;
            
            // aapt resource value: 0x7f0800ec
            public const int webViewLicense = 2131230956;
            
            // aapt resource value: 0x7f08006d
            public const int webViewPromoFooter = 2131230829;
            
            // aapt resource value: 0x7f08006a
            public const int webViewPromoHeader = 2131230826;
            
            // aapt resource value: 0x7f0800ff
            public const int webview1 = 2131230975;
            
            // aapt resource value: 0x7f08000c
            public const int withText = 2131230732;
            
            // aapt resource value: 0x7f080025
            public const int wrap_content = 2131230757;
            
            // aapt resource value: 0x7f08015d
            public const int app_headerbar = 2131231069;
            
            // aapt resource value: 0x7f08015e
            public const int app_image_logo = 2131231070;
            
            // aapt resource value: 0x7f08015f
            public const int btn_cancel = 2131231071;
            
            // aapt resource value: 0x7f080160
            public const int btn_ok = 2131231072;
            
            // aapt resource value: 0x7f080161
            public const int btnBackBankDeposit = 2131231073;
            
            // aapt resource value: 0x7f080162
            public const int btnBackCashingLocations = 2131231074;
            
            // aapt resource value: 0x7f080163
            public const int btnBookingPractice = 2131231075;
            
            // aapt resource value: 0x7f080164
            public const int btnChargeCashingLocations = 2131231076;
            
            // aapt resource value: 0x7f080165
            public const int btnHelpCashingLocations = 2131231077;
            
            public const int btnLocalRedeemer = btnLocalReedemer;
            
            // aapt resource value: 0x7f080166
            public const int btnOkBankDeposit = 2131231078;
            
            // aapt resource value: 0x7f080167
            public const int btnSave = 2131231079;
            
            // aapt resource value: 0x7f080168
            public const int btnSigClear = 2131231080;
            
            public const int btnTransfer = buttonTransfer;
            
            // aapt resource value: 0x7f080169
            public const int button_confirm = 2131231081;
            
            // aapt resource value: 0x7f08016a
            public const int buttonGridCashingRoadMenu = 2131231082;
            
            // aapt resource value: 0x7f08016b
            public const int control_back = 2131231083;
            
            // aapt resource value: 0x7f08016c
            public const int control_button_back = 2131231084;
            
            // aapt resource value: 0x7f08016d
            public const int control_button_cancel = 2131231085;
            
            // aapt resource value: 0x7f08016e
            public const int control_button_ok = 2131231086;
            
            // aapt resource value: 0x7f08016f
            public const int control_cancel = 2131231087;
            
            // aapt resource value: 0x7f080170
            public const int control_line = 2131231088;
            
            // aapt resource value: 0x7f080171
            public const int control_message = 2131231089;
            
            // aapt resource value: 0x7f080172
            public const int control_title = 2131231090;
            
            // aapt resource value: 0x7f080173
            public const int divLogo = 2131231091;
            
            // aapt resource value: 0x7f080174
            public const int driverLogin_btnBack = 2131231092;
            
            // aapt resource value: 0x7f080175
            public const int driverLogin_imgLogo = 2131231093;
            
            // aapt resource value: 0x7f080176
            public const int driverLogin_lblAppInfo = 2131231094;
            
            // aapt resource value: 0x7f080177
            public const int driverLogin_llMain = 2131231095;
            
            // aapt resource value: 0x7f080178
            public const int driverLogin_tvMessage = 2131231096;
            
            // aapt resource value: 0x7f080179
            public const int driverLogin_viewHorizontalLine = 2131231097;
            
            // aapt resource value: 0x7f08017a
            public const int driverProfile_gridMenuButtons = 2131231098;
            
            // aapt resource value: 0x7f08017b
            public const int editNumeric = 2131231099;
            
            public const int etPassword = txtPassword;
            
            // aapt resource value: 0x7f08017c
            public const int getPinDialog_DriverName = 2131231100;
            
            // aapt resource value: 0x7f08017d
            public const int getPinDialog_pin = 2131231101;
            
            // aapt resource value: 0x7f08017e
            public const int grid_menu_buttons = 2131231102;
            
            // aapt resource value: 0x7f08017f
            public const int GridMenu = 2131231103;
            
            // aapt resource value: 0x7f080180
            public const int gridMenu = 2131231104;
            
            // aapt resource value: 0x7f080181
            public const int IconBack = 2131231105;
            
            // aapt resource value: 0x7f080182
            public const int imageView1 = 2131231106;
            
            // aapt resource value: 0x7f080183
            public const int imageViewArrow = 2131231107;
            
            // aapt resource value: 0x7f080184
            public const int imageViewCancel = 2131231108;
            
            // aapt resource value: 0x7f080185
            public const int imageViewDone = 2131231109;
            
            // aapt resource value: 0x7f080186
            public const int imageViewLine = 2131231110;
            
            // aapt resource value: 0x7f080187
            public const int imageViewLogo = 2131231111;
            
            // aapt resource value: 0x7f080188
            public const int imageviewLogo = 2131231112;
            
            // aapt resource value: 0x7f080189
            public const int imgIcon = 2131231113;
            
            // aapt resource value: 0x7f08018a
            public const int imgListItemArrow = 2131231114;
            
            // aapt resource value: 0x7f08018b
            public const int imgLogoBankDeposit = 2131231115;
            
            // aapt resource value: 0x7f08018c
            public const int imgLogoMap = 2131231116;
            
            // aapt resource value: 0x7f08018d
            public const int imgQlogo = 2131231117;
            
            // aapt resource value: 0x7f08018e
            public const int imgTaxiheader = 2131231118;
            
            // aapt resource value: 0x7f08018f
            public const int ivCancel = 2131231119;
            
            // aapt resource value: 0x7f080190
            public const int ivSendEMail = 2131231120;
            
            // aapt resource value: 0x7f080191
            public const int ivSendSms = 2131231121;
            
            // aapt resource value: 0x7f080192
            public const int JobOffer_btnAccept = 2131231122;
            
            // aapt resource value: 0x7f080193
            public const int JobOffer_btnCancel = 2131231123;
            
            // aapt resource value: 0x7f080194
            public const int JobOffer_imgBigHeart = 2131231124;
            
            // aapt resource value: 0x7f080195
            public const int JobOffer_imgDivider1 = 2131231125;
            
            // aapt resource value: 0x7f080196
            public const int JobOffer_imgDivider2 = 2131231126;
            
            // aapt resource value: 0x7f080197
            public const int JobOffer_imgDivider3 = 2131231127;
            
            // aapt resource value: 0x7f080198
            public const int JobOffer_imgDivider4 = 2131231128;
            
            // aapt resource value: 0x7f080199
            public const int JobOffer_imgEnd = 2131231129;
            
            // aapt resource value: 0x7f08019a
            public const int JobOffer_imgHeaderBar = 2131231130;
            
            // aapt resource value: 0x7f08019b
            public const int JobOffer_imgPassLike = 2131231131;
            
            // aapt resource value: 0x7f08019c
            public const int JobOffer_imgStart = 2131231132;
            
            // aapt resource value: 0x7f08019d
            public const int JobOffer_imgTaxi = 2131231133;
            
            // aapt resource value: 0x7f08019e
            public const int JobOffer_imgTimer = 2131231134;
            
            // aapt resource value: 0x7f08019f
            public const int JobOffer_lblAppInfo = 2131231135;
            
            // aapt resource value: 0x7f0801a0
            public const int JobOffer_lblCity = 2131231136;
            
            // aapt resource value: 0x7f0801a1
            public const int JobOffer_lblDate = 2131231137;
            
            // aapt resource value: 0x7f0801a2
            public const int JobOffer_lblDistance = 2131231138;
            
            // aapt resource value: 0x7f0801a3
            public const int JobOffer_lblDropOffCityState = 2131231139;
            
            // aapt resource value: 0x7f0801a4
            public const int JobOffer_lblDropOffStreet = 2131231140;
            
            // aapt resource value: 0x7f0801a5
            public const int JobOffer_lblLikes = 2131231141;
            
            // aapt resource value: 0x7f0801a6
            public const int JobOffer_lblMilesAway = 2131231142;
            
            // aapt resource value: 0x7f0801a7
            public const int JobOffer_lblPassName = 2131231143;
            
            // aapt resource value: 0x7f0801a8
            public const int JobOffer_lblRideMile = 2131231144;
            
            // aapt resource value: 0x7f0801a9
            public const int JobOffer_lblState = 2131231145;
            
            // aapt resource value: 0x7f0801aa
            public const int JobOffer_lblStreet = 2131231146;
            
            // aapt resource value: 0x7f0801ab
            public const int JobOffer_lblTaxiRides = 2131231147;
            
            // aapt resource value: 0x7f0801ac
            public const int JobOffer_lblTime = 2131231148;
            
            // aapt resource value: 0x7f0801ad
            public const int JobOffer_lblTimer = 2131231149;
            
            // aapt resource value: 0x7f0801ae
            public const int JobOffer_lblTitle = 2131231150;
            
            // aapt resource value: 0x7f0801af
            public const int JobOffer_llDistance = 2131231151;
            
            // aapt resource value: 0x7f0801b0
            public const int JobOffer_rlDate = 2131231152;
            
            // aapt resource value: 0x7f0801b1
            public const int JobOffer_rlDropOffInfo = 2131231153;
            
            // aapt resource value: 0x7f0801b2
            public const int JobOffer_rlPassInfo = 2131231154;
            
            // aapt resource value: 0x7f0801b3
            public const int JobOffer_rlPickUpInfo = 2131231155;
            
            // aapt resource value: 0x7f0801b4
            public const int labelLayout = 2131231156;
            
            // aapt resource value: 0x7f0801b5
            public const int lblAvailTransfers = 2131231157;
            
            // aapt resource value: 0x7f0801b6
            public const int lblBalToTransfer = 2131231158;
            
            // aapt resource value: 0x7f0801b7
            public const int lblCardNo = 2131231159;
            
            // aapt resource value: 0x7f0801b8
            public const int lblCongrats = 2131231160;
            
            // aapt resource value: 0x7f0801b9
            public const int lblCurrentBalance = 2131231161;
            
            // aapt resource value: 0x7f0801ba
            public const int lblDriverName = 2131231162;
            
            // aapt resource value: 0x7f0801bb
            public const int lblHeaderTitle = 2131231163;
            
            // aapt resource value: 0x7f0801bc
            public const int lblInstructions = 2131231164;
            
            // aapt resource value: 0x7f0801bd
            public const int lblNewBalance = 2131231165;
            
            // aapt resource value: 0x7f0801be
            public const int lblProfilePreviewTitle = 2131231166;
            
            // aapt resource value: 0x7f0801bf
            public const int lblRedeemInstructions = 2131231167;
            
            // aapt resource value: 0x7f0801c0
            public const int lblRedemptionFee = 2131231168;
            
            // aapt resource value: 0x7f0801c1
            public const int lblVoucherCount = 2131231169;
            
            // aapt resource value: 0x7f0801c2
            public const int lblVoucherTotal = 2131231170;
            
            // aapt resource value: 0x7f0801c3
            public const int linearLayoutMainMap = 2131231171;
            
            // aapt resource value: 0x7f0801c4
            public const int lineStrip = 2131231172;
            
            // aapt resource value: 0x7f0801c5
            public const int listview_details = 2131231173;
            
            // aapt resource value: 0x7f0801c6
            public const int listViewInfo = 2131231174;
            
            // aapt resource value: 0x7f0801c7
            public const int Logo = 2131231175;
            
            // aapt resource value: 0x7f0801c8
            public const int minsAway = 2131231176;
            
            // aapt resource value: 0x7f0801c9
            public const int num1 = 2131231177;
            
            // aapt resource value: 0x7f0801ca
            public const int num2 = 2131231178;
            
            // aapt resource value: 0x7f0801cb
            public const int pnlPicture = 2131231179;
            
            // aapt resource value: 0x7f0801cc
            public const int relativeLayoutTest = 2131231180;
            
            // aapt resource value: 0x7f0801cd
            public const int searchTag = 2131231181;
            
            // aapt resource value: 0x7f0801ce
            public const int signaturePad = 2131231182;
            
            // aapt resource value: 0x7f0801cf
            public const int signup_passenger_overview_form_btn_ok = 2131231183;
            
            // aapt resource value: 0x7f0801d0
            public const int signup_passenger_overview_form_img_logo = 2131231184;
            
            // aapt resource value: 0x7f0801d1
            public const int signup_passenger_overview_form_lblVersion = 2131231185;
            
            // aapt resource value: 0x7f0801d2
            public const int signup_passenger_overview_form_tv_message = 2131231186;
            
            // aapt resource value: 0x7f0801d3
            public const int signup_passenger_overview_tv_line = 2131231187;
            
            // aapt resource value: 0x7f0801d4
            public const int signup_passenger_overview_tv_title = 2131231188;
            
            // aapt resource value: 0x7f0801d5
            public const int signup_passenger_overview_webview = 2131231189;
            
            // aapt resource value: 0x7f0801d6
            public const int textview_version = 2131231190;
            
            // aapt resource value: 0x7f0801d7
            public const int textViewLabel = 2131231191;
            
            // aapt resource value: 0x7f0801d8
            public const int textViewTitle = 2131231192;
            
            // aapt resource value: 0x7f0801d9
            public const int textViewValue = 2131231193;
            
            // aapt resource value: 0x7f0801da
            public const int tranTypeSpinner = 2131231194;
            
            // aapt resource value: 0x7f0801db
            public const int TripChargeLL = 2131231195;
            
            // aapt resource value: 0x7f0801dc
            public const int TripChargeLogo = 2131231196;
            
            // aapt resource value: 0x7f0801dd
            public const int TripChargeTV = 2131231197;
            
            // aapt resource value: 0x7f0801de
            public const int tvAppInfoCashingLocations = 2131231198;
            
            // aapt resource value: 0x7f0801df
            public const int tvCaption = 2131231199;
            
            // aapt resource value: 0x7f0801e0
            public const int tvMessageBankDeposit = 2131231200;
            
            // aapt resource value: 0x7f0801e1
            public const int tvTitleBankDeposit = 2131231201;
            
            // aapt resource value: 0x7f0801e2
            public const int tvTitleMap = 2131231202;
            
            // aapt resource value: 0x7f0801e3
            public const int tvValue = 2131231203;
            
            // aapt resource value: 0x7f0801e4
            public const int tvVersion = 2131231204;
            
            // aapt resource value: 0x7f0801e5
            public const int txtContent = 2131231205;
            
            // aapt resource value: 0x7f0801e6
            public const int txtMessageExplainSecure = 2131231206;
            
            public const int txtPin = txtPIN;
            
            public const int txtSubtitle = txtSubTitle;
            
            // aapt resource value: 0x7f0801e7
            public const int txtTitle = 2131231207;
            
            // aapt resource value: 0x7f0801e8
            public const int view1 = 2131231208;
            
            public const int viewLine1 = viewLine;
            
            // aapt resource value: 0x7f0801e9
            public const int viewLineBankDeposit = 2131231209;
            
            // aapt resource value: 0x7f0801ea
            public const int wbvBooking = 2131231210;
            
            // aapt resource value: 0x7f0801eb
            public const int webview_form_btn_cancel = 2131231211;
            
            // aapt resource value: 0x7f0801ec
            public const int webview_form_img_logo = 2131231212;
            
            // aapt resource value: 0x7f0801ed
            public const int webview_form_webview = 2131231213;
            
            // aapt resource value: 0x7f0801ee
            public const int who_pays_melvavo_fee_btn_cancel = 2131231214;
            
            // aapt resource value: 0x7f0801ef
            public const int who_pays_melvavo_fee_btn_driverpays = 2131231215;
            
            // aapt resource value: 0x7f0801f0
            public const int who_pays_melvavo_fee_btn_driverpays_split = 2131231216;
            
            // aapt resource value: 0x7f0801f1
            public const int who_pays_melvavo_fee_btn_passengerpays = 2131231217;
            
            // aapt resource value: 0x7f0801f2
            public const int who_pays_melvavo_fee_form_img_logo = 2131231218;
            
            // aapt resource value: 0x7f0801f3
            public const int who_pays_melvavo_fee_form_ll1 = 2131231219;
            
            // aapt resource value: 0x7f0801f4
            public const int who_pays_melvavo_fee_tv_line = 2131231220;
            
            // aapt resource value: 0x7f0801f5
            public const int who_pays_melvavo_fee_tv_title = 2131231221;
            
            // aapt resource value: 0x7f0801f6
            public const int who_pays_melvavo_fee_txt_line2 = 2131231222;
            
            // aapt resource value: 0x7f0801f7
            public const int who_pays_melvavo_fee_txt_line3 = 2131231223;
            
            // aapt resource value: 0x7f0801f8
            public const int who_pays_melvavo_fee_txt_whopaysfeemsg = 2131231224;
            
            // aapt resource value: 0x7f0801f9
            public const int CloseTourCardImageView = 2131231225;
            
            // aapt resource value: 0x7f0801fa
            public const int DescriptionTextView = 2131231226;
            
            // aapt resource value: 0x7f0801fb
            public const int TickImageView = 2131231227;
            
            // aapt resource value: 0x7f0801fc
            public const int TitleTextView = 2131231228;
            
            // aapt resource value: 0x7f0801fd
            public const int TourCard_LinearLayout = 2131231229;
            
            // aapt resource value: 0x7f0801fe
            public const int TourCardLayout = 2131231230;
            
            // aapt resource value: 0x7f0801ff
            public const int TourImageView = 2131231231;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Integer {
            
            // aapt resource value: 0x7f0c0000
            public const int abc_max_action_buttons = 2131492864;
            
            // aapt resource value: 0x7f0c0001
            public const int google_play_services_version = 2131492865;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public const int abc_action_bar_decor = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int abc_action_bar_decor_include = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int abc_action_bar_decor_overlay = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int abc_action_bar_home = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int abc_action_bar_tab = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int abc_action_bar_tabbar = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int abc_action_bar_title_item = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int abc_action_bar_view_list_nav_layout = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int abc_action_menu_item_layout = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int abc_action_menu_layout = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int abc_action_mode_bar = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int abc_action_mode_close_item = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int abc_activity_chooser_view = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int abc_activity_chooser_view_include = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int abc_activity_chooser_view_list_item = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int abc_expanded_menu_layout = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int abc_list_menu_item_checkbox = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int abc_list_menu_item_icon = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int abc_list_menu_item_layout = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int abc_list_menu_item_radio = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int abc_popup_menu_item_layout = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int abc_search_dropdown_item_icons_2line = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int abc_search_view = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int abc_simple_decor = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int AdminMenu = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int BankDeposit = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int BreakTime = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int BreakTimeOther = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int CashOrCredit = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int ChargeApproved = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int ChargeApprovedSmall = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int Confirm = 2130903071;
            
            // aapt resource value: 0x7f030020
            public const int ConfirmBase = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int ConfirmBaseLineItem = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int ConfirmDataEntryPricingAndLicenseInfo = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int ConfirmLicensingInfo = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int DataEntry = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int DriverPhoto = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int DriverPhotoPreview = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int DriverProfile = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int DriverProfileMenu = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int DriverTotal = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int DropDownList = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int EmailAddress = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int GetSwipe = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int GetTheSwipe = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int HelpMenu = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int InternetDown = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int JobOffer = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int JobStatus = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int JobStatusLineItem = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int KeyPad = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int LicenseInfo = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int LicensePicture = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int LicensePicturePreview = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int LocalRedeemer = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int login = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int MainMenu = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int MessageFormWebview = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int MessageFormWebviewYesNo = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int MonthYearPicker = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public const int mr_media_route_chooser_dialog = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int mr_media_route_controller_dialog = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int mr_media_route_list_item = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int NewDriverSignup = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int NewSignUpMenu = 2130903105;
            
            // aapt resource value: 0x7f030042
            public const int Overview = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int PayCardInfo = 2130903107;
            
            // aapt resource value: 0x7f030044
            public const int PayCardTransferResult = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int PaymentInfo = 2130903109;
            
            // aapt resource value: 0x7f030046
            public const int PinPrompt = 2130903110;
            
            // aapt resource value: 0x7f030047
            public const int PleaseWait = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int PracticeBooking = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int PricingInfo = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int ProfileComplete = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int ReceiptSent = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int RideMenu = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int SignatureCaptureLandscape = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int SignUpPassengerOverview = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int SpinnerTextView1 = 2130903119;
            
            // aapt resource value: 0x7f030050
            public const int SplashScreen = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int support_simple_spinner_dropdown_item = 2130903121;
            
            // aapt resource value: 0x7f030052
            public const int Swipe2 = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int TakePicture = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int Tip = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int Tour = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int TourCard = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int TransHistory = 2130903127;
            
            // aapt resource value: 0x7f030058
            public const int TransHistoryListview = 2130903128;
            
            // aapt resource value: 0x7f030059
            public const int TransHistoryWebview = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public const int UnredeemedSwipeVouchers = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public const int UpdateApp = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public const int WebView = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public const int WhoPaysMelvaVoFee = 2130903133;
            
            public const int bank_deposit = BankDeposit;
            
            public const int BreakTimeOtherForm = BreakTimeOther;
            
            // aapt resource value: 0x7f03005e
            public const int cashing_locations_menu = 2130903134;
            
            public const int CashOrCreditForm = CashOrCredit;
            
            public const int confirm_charge = Confirm;
            
            public const int confirm_threeD_info = ConfirmLicensingInfo;
            
            public const int ConfirmBaseDetail = ConfirmBaseLineItem;
            
            public const int ConfirmDataEntry = ConfirmDataEntryPricingAndLicenseInfo;
            
            // aapt resource value: 0x7f03005f
            public const int ConfirmDataRow = 2130903135;
            
            public const int Control_EditFragment = DataEntry;
            
            // aapt resource value: 0x7f030060
            public const int Control_GratuityFragment = 2130903136;
            
            public const int DatePickerMonthYear = MonthYearPicker;
            
            public const int DriverPhotoForm = DriverPhoto;
            
            // aapt resource value: 0x7f030061
            public const int email = 2130903137;
            
            public const int email_address = EmailAddress;
            
            public const int FTipSelect = Tip;
            
            public const int FTransHistory = TransHistory;
            
            public const int FUnredeemedSwipeVouchers = UnredeemedSwipeVouchers;
            
            public const int FUpdateApp = UpdateApp;
            
            // aapt resource value: 0x7f030062
            public const int get_pin = 2130903138;
            
            public const int helpmenu = HelpMenu;
            
            // aapt resource value: 0x7f030063
            public const int ItemDataInfo = 2130903139;
            
            public const int job_status = JobStatus;
            
            public const int job_status_item = JobStatusLineItem;
            
            public const int layoutDriverProfileMenu = DriverProfileMenu;
            
            public const int LicenseImageCapture = LicensePicture;
            
            // aapt resource value: 0x7f030064
            public const int List_ConfirmTotal = 2130903140;
            
            public const int list_item_tran_type = DropDownList;
            
            // aapt resource value: 0x7f030065
            public const int MainMenuTablet = 2130903141;
            
            public const int MessageScreen = MessageFormWebview;
            
            public const int MessageScreenLandscape = MessageFormWebviewYesNo;
            
            public const int NewDriverScreen = NewDriverSignup;
            
            public const int NewDriverSignUpMenu = NewSignUpMenu;
            
            // aapt resource value: 0x7f030066
            public const int passwordprompt = 2130903142;
            
            public const int PayCardTransfer = PayCardInfo;
            
            public const int PleaseWaitForm = PleaseWait;
            
            public const int Pricing = PricingInfo;
            
            public const int redeemers = LocalRedeemer;
            
            public const int RideReceiptSent = ReceiptSent;
            
            public const int ScreenDriverTotal = DriverTotal;
            
            public const int SetBreakTime = BreakTime;
            
            public const int SignatureCapture = SignatureCaptureLandscape;
            
            public const int SignupPassengerOverviewForm = SignUpPassengerOverview;
            
            // aapt resource value: 0x7f030067
            public const int spinner_dropdown_item = 2130903143;
            
            // aapt resource value: 0x7f030068
            public const int spinner_item = 2130903144;
            
            // aapt resource value: 0x7f030069
            public const int SpinnerItem = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public const int SwipeForm = 2130903146;
            
            public const int TourLayout = Tour;
            
            public const int TripCharge = ChargeApproved;
            
            public const int TripChargeSm = ChargeApprovedSmall;
            
            public const int WebViewForm = WebView;
            
            public const int WhoPaysMelvaVoFeeForm = WhoPaysMelvaVoFee;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Raw {
            
            // aapt resource value: 0x7f050000
            public const int Taxi = 2131034112;
            
            // aapt resource value: 0x7f050001
            public const int jobalert = 2131034113;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public partial class String {
            
            // aapt resource value: 0x7f060032
            public const int AppDescription = 2131099698;
            
            // aapt resource value: 0x7f06002e
            public const int ApplicationName = 2131099694;
            
            // aapt resource value: 0x7f060090
            public const int BreakTime12Hours = 2131099792;
            
            // aapt resource value: 0x7f06008b
            public const int BreakTime15Minutes = 2131099787;
            
            // aapt resource value: 0x7f06008d
            public const int BreakTime1Hour = 2131099789;
            
            // aapt resource value: 0x7f06008e
            public const int BreakTime2Hours = 2131099790;
            
            // aapt resource value: 0x7f06008c
            public const int BreakTime30Minutes = 2131099788;
            
            // aapt resource value: 0x7f06008f
            public const int BreakTime8Hours = 2131099791;
            
            // aapt resource value: 0x7f060091
            public const int BreakTimeLogOut = 2131099793;
            
            // aapt resource value: 0x7f060056
            public const int CarrierATT = 2131099734;
            
            // aapt resource value: 0x7f060058
            public const int CarrierIPhone = 2131099736;
            
            // aapt resource value: 0x7f060057
            public const int CarrierOther = 2131099735;
            
            // aapt resource value: 0x7f060066
            public const int CashingLocationsMap = 2131099750;
            
            // aapt resource value: 0x7f06006f
            public const int ChargeApproved = 2131099759;
            
            // aapt resource value: 0x7f06006d
            public const int ChargeConfirmAmount = 2131099757;
            
            // aapt resource value: 0x7f06006b
            public const int ChargeEnterTip = 2131099755;
            
            // aapt resource value: 0x7f06006e
            public const int ChargeFeeMessage = 2131099758;
            
            // aapt resource value: 0x7f06006c
            public const int ChargeSelectTip = 2131099756;
            
            // aapt resource value: 0x7f060083
            public const int ConfirmLicensingInfoMsg = 2131099779;
            
            // aapt resource value: 0x7f060082
            public const int ConfirmLicensingInfoTitle = 2131099778;
            
            // aapt resource value: 0x7f06007e
            public const int DriverActivation = 2131099774;
            
            // aapt resource value: 0x7f060094
            public const int DriverProfileMenuLicense = 2131099796;
            
            // aapt resource value: 0x7f060096
            public const int DriverProfileMenuLicensePicture = 2131099798;
            
            // aapt resource value: 0x7f060095
            public const int DriverProfileMenuPaymentInfo = 2131099797;
            
            // aapt resource value: 0x7f060093
            public const int DriverProfileMenuPricing = 2131099795;
            
            // aapt resource value: 0x7f060092
            public const int DriverProfileMenuProfile = 2131099794;
            
            // aapt resource value: 0x7f060097
            public const int DriverProfileMenuProfilePicture = 2131099799;
            
            // aapt resource value: 0x7f060098
            public const int DriverProfileMenuSwipeType = 2131099800;
            
            // aapt resource value: 0x7f060054
            public const int DriverSelectCarrier = 2131099732;
            
            // aapt resource value: 0x7f060052
            public const int DriverSignUpEarn20 = 2131099730;
            
            // aapt resource value: 0x7f060053
            public const int DriverSignUpMessage = 2131099731;
            
            // aapt resource value: 0x7f060055
            public const int DriverSignUpSuccess = 2131099733;
            
            // aapt resource value: 0x7f060070
            public const int DriverTotal = 2131099760;
            
            // aapt resource value: 0x7f060077
            public const int DriverTotalCardNo = 2131099767;
            
            // aapt resource value: 0x7f060074
            public const int DriverTotalDispatchFee = 2131099764;
            
            // aapt resource value: 0x7f060073
            public const int DriverTotalDriverFee = 2131099763;
            
            // aapt resource value: 0x7f060075
            public const int DriverTotalDriverVoucherTotal = 2131099765;
            
            // aapt resource value: 0x7f060071
            public const int DriverTotalFare = 2131099761;
            
            // aapt resource value: 0x7f060072
            public const int DriverTotalTip = 2131099762;
            
            // aapt resource value: 0x7f060078
            public const int DriverTotalToGetCash = 2131099768;
            
            // aapt resource value: 0x7f060076
            public const int DriverTotalVoucherNo = 2131099766;
            
            // aapt resource value: 0x7f06008a
            public const int Error = 2131099786;
            
            // aapt resource value: 0x7f060068
            public const int FeeDriver = 2131099752;
            
            // aapt resource value: 0x7f060067
            public const int FeePassenger = 2131099751;
            
            // aapt resource value: 0x7f060069
            public const int FeeSplit = 2131099753;
            
            // aapt resource value: 0x7f06006a
            public const int FeeWhoPays = 2131099754;
            
            // aapt resource value: 0x7f06007d
            public const int GetSwipe = 2131099773;
            
            // aapt resource value: 0x7f06002d
            public const int Hello = 2131099693;
            
            // aapt resource value: 0x7f060065
            public const int HelpBulletinBoard = 2131099749;
            
            // aapt resource value: 0x7f060062
            public const int HelpHowToVideos = 2131099746;
            
            // aapt resource value: 0x7f060063
            public const int HelpMyProfile = 2131099747;
            
            // aapt resource value: 0x7f060061
            public const int HelpMyMelvaVo = 2131099745;
            
            // aapt resource value: 0x7f060064
            public const int HelpNeedSwipe = 2131099748;
            
            // aapt resource value: 0x7f060051
            public const int InternetDownMsg = 2131099729;
            
            // aapt resource value: 0x7f06004f
            public const int InternetDownTitle1 = 2131099727;
            
            // aapt resource value: 0x7f060050
            public const int InternetDownTitle2 = 2131099728;
            
            // aapt resource value: 0x7f060086
            public const int LicenseInfoLicenseExpiration = 2131099782;
            
            // aapt resource value: 0x7f060085
            public const int LicenseInfoLicenseNo = 2131099781;
            
            // aapt resource value: 0x7f060088
            public const int LicenseInfoPhotoMsg = 2131099784;
            
            // aapt resource value: 0x7f060087
            public const int LicenseInfoPickUp = 2131099783;
            
            // aapt resource value: 0x7f06004b
            public const int ListTransCreateMasterVoucher = 2131099723;
            
            // aapt resource value: 0x7f060048
            public const int ListTransCurrentMonth = 2131099720;
            
            // aapt resource value: 0x7f060049
            public const int ListTransLastMonth = 2131099721;
            
            // aapt resource value: 0x7f06004a
            public const int ListTransUnredeemedSwipe = 2131099722;
            
            // aapt resource value: 0x7f060037
            public const int Menu = 2131099703;
            
            // aapt resource value: 0x7f060047
            public const int MenuListTrans = 2131099719;
            
            // aapt resource value: 0x7f060038
            public const int MenuMain = 2131099704;
            
            // aapt resource value: 0x7f060040
            public const int MenuMainBlog = 2131099712;
            
            // aapt resource value: 0x7f06003f
            public const int MenuMainCashingLocations = 2131099711;
            
            // aapt resource value: 0x7f060039
            public const int MenuMainChargeRide = 2131099705;
            
            // aapt resource value: 0x7f06003a
            public const int MenuMainDispatch = 2131099706;
            
            // aapt resource value: 0x7f06003b
            public const int MenuMainEndApp = 2131099707;
            
            // aapt resource value: 0x7f060041
            public const int MenuMainHelp = 2131099713;
            
            // aapt resource value: 0x7f060046
            public const int MenuMainLogout = 2131099718;
            
            // aapt resource value: 0x7f06003c
            public const int MenuMainPayCard = 2131099708;
            
            // aapt resource value: 0x7f060044
            public const int MenuMainPaymentInfo = 2131099716;
            
            // aapt resource value: 0x7f060045
            public const int MenuMainPracticeJob = 2131099717;
            
            // aapt resource value: 0x7f060043
            public const int MenuMainPracticeSwipe = 2131099715;
            
            // aapt resource value: 0x7f060042
            public const int MenuMainRedemption = 2131099714;
            
            // aapt resource value: 0x7f06003e
            public const int MenuMainSignUpDriver = 2131099710;
            
            // aapt resource value: 0x7f06003d
            public const int MenuMainUnPaidCharges = 2131099709;
            
            // aapt resource value: 0x7f060079
            public const int NewDriver = 2131099769;
            
            // aapt resource value: 0x7f06007c
            public const int NewDriverCongrats = 2131099772;
            
            // aapt resource value: 0x7f06007b
            public const int NewDriverWelcomeMsg = 2131099771;
            
            // aapt resource value: 0x7f06007a
            public const int NewDriverWelcomeTo = 2131099770;
            
            // aapt resource value: 0x7f060034
            public const int OK = 2131099700;
            
            // aapt resource value: 0x7f06005c
            public const int PayCardAvailTransfers = 2131099740;
            
            // aapt resource value: 0x7f060060
            public const int PayCardBalanceToTransfers = 2131099744;
            
            // aapt resource value: 0x7f060059
            public const int PayCardCongratsMsg = 2131099737;
            
            // aapt resource value: 0x7f06005b
            public const int PayCardCurrentCardBal = 2131099739;
            
            // aapt resource value: 0x7f06005a
            public const int PayCardNewCardBal = 2131099738;
            
            // aapt resource value: 0x7f06005f
            public const int PayCardRedemptionFee = 2131099743;
            
            // aapt resource value: 0x7f06005d
            public const int PayCardVoucherCount = 2131099741;
            
            // aapt resource value: 0x7f06005e
            public const int PayCardVoucherTotal = 2131099742;
            
            // aapt resource value: 0x7f060084
            public const int PricingInfoMinMilesLabel = 2131099780;
            
            // aapt resource value: 0x7f060080
            public const int ProfileComplete = 2131099776;
            
            // aapt resource value: 0x7f060081
            public const int ProfileCompleteBankInfoMsg = 2131099777;
            
            // aapt resource value: 0x7f06007f
            public const int QuickerEasier = 2131099775;
            
            // aapt resource value: 0x7f060099
            public const int SignUpPassengerOverview = 2131099801;
            
            // aapt resource value: 0x7f060089
            public const int SignUpsTag = 2131099785;
            
            // aapt resource value: 0x7f06004e
            public const int TransTotalPaidTrans = 2131099726;
            
            // aapt resource value: 0x7f06004c
            public const int TransTotalTrans = 2131099724;
            
            // aapt resource value: 0x7f06004d
            public const int TransTotalUnPaidTrans = 2131099725;
            
            // aapt resource value: 0x7f060035
            public const int UpdateApp = 2131099701;
            
            // aapt resource value: 0x7f060036
            public const int UpdateNow = 2131099702;
            
            // aapt resource value: 0x7f060007
            public const int abc_action_bar_home_description = 2131099655;
            
            // aapt resource value: 0x7f060008
            public const int abc_action_bar_up_description = 2131099656;
            
            // aapt resource value: 0x7f060009
            public const int abc_action_menu_overflow_description = 2131099657;
            
            // aapt resource value: 0x7f060006
            public const int abc_action_mode_done = 2131099654;
            
            // aapt resource value: 0x7f060010
            public const int abc_activity_chooser_view_see_all = 2131099664;
            
            // aapt resource value: 0x7f06000f
            public const int abc_activitychooserview_choose_application = 2131099663;
            
            // aapt resource value: 0x7f06000c
            public const int abc_searchview_description_clear = 2131099660;
            
            // aapt resource value: 0x7f06000b
            public const int abc_searchview_description_query = 2131099659;
            
            // aapt resource value: 0x7f06000a
            public const int abc_searchview_description_search = 2131099658;
            
            // aapt resource value: 0x7f06000d
            public const int abc_searchview_description_submit = 2131099661;
            
            // aapt resource value: 0x7f06000e
            public const int abc_searchview_description_voice = 2131099662;
            
            // aapt resource value: 0x7f060012
            public const int abc_shareactionprovider_share_with = 2131099666;
            
            // aapt resource value: 0x7f060011
            public const int abc_shareactionprovider_share_with_application = 2131099665;
            
            // aapt resource value: 0x7f060031
            public const int app_name = 2131099697;
            
            // aapt resource value: 0x7f060033
            public const int cellNo = 2131099699;
            
            // aapt resource value: 0x7f06002f
            public const int com_appboy_api_key = 2131099695;
            
            // aapt resource value: 0x7f06001e
            public const int common_google_play_services_enable_button = 2131099678;
            
            // aapt resource value: 0x7f06001d
            public const int common_google_play_services_enable_text = 2131099677;
            
            // aapt resource value: 0x7f06001c
            public const int common_google_play_services_enable_title = 2131099676;
            
            // aapt resource value: 0x7f060017
            public const int common_google_play_services_error_notification_requested_by_msg = 2131099671;
            
            // aapt resource value: 0x7f06001b
            public const int common_google_play_services_install_button = 2131099675;
            
            // aapt resource value: 0x7f060019
            public const int common_google_play_services_install_text_phone = 2131099673;
            
            // aapt resource value: 0x7f06001a
            public const int common_google_play_services_install_text_tablet = 2131099674;
            
            // aapt resource value: 0x7f060018
            public const int common_google_play_services_install_title = 2131099672;
            
            // aapt resource value: 0x7f060024
            public const int common_google_play_services_invalid_account_text = 2131099684;
            
            // aapt resource value: 0x7f060023
            public const int common_google_play_services_invalid_account_title = 2131099683;
            
            // aapt resource value: 0x7f060016
            public const int common_google_play_services_needs_enabling_title = 2131099670;
            
            // aapt resource value: 0x7f060022
            public const int common_google_play_services_network_error_text = 2131099682;
            
            // aapt resource value: 0x7f060021
            public const int common_google_play_services_network_error_title = 2131099681;
            
            // aapt resource value: 0x7f060014
            public const int common_google_play_services_notification_needs_installation_title = 2131099668;
            
            // aapt resource value: 0x7f060015
            public const int common_google_play_services_notification_needs_update_title = 2131099669;
            
            // aapt resource value: 0x7f060013
            public const int common_google_play_services_notification_ticker = 2131099667;
            
            // aapt resource value: 0x7f060025
            public const int common_google_play_services_unknown_issue = 2131099685;
            
            // aapt resource value: 0x7f060028
            public const int common_google_play_services_unsupported_date_text = 2131099688;
            
            // aapt resource value: 0x7f060027
            public const int common_google_play_services_unsupported_text = 2131099687;
            
            // aapt resource value: 0x7f060026
            public const int common_google_play_services_unsupported_title = 2131099686;
            
            // aapt resource value: 0x7f060029
            public const int common_google_play_services_update_button = 2131099689;
            
            // aapt resource value: 0x7f060020
            public const int common_google_play_services_update_text = 2131099680;
            
            // aapt resource value: 0x7f06001f
            public const int common_google_play_services_update_title = 2131099679;
            
            // aapt resource value: 0x7f06002a
            public const int common_signin_button_text = 2131099690;
            
            // aapt resource value: 0x7f06002b
            public const int common_signin_button_text_long = 2131099691;
            
            // aapt resource value: 0x7f060030
            public const int hello = 2131099696;
            
            // aapt resource value: 0x7f060002
            public const int mr_media_route_button_content_description = 2131099650;
            
            // aapt resource value: 0x7f060004
            public const int mr_media_route_chooser_searching = 2131099652;
            
            // aapt resource value: 0x7f060003
            public const int mr_media_route_chooser_title = 2131099651;
            
            // aapt resource value: 0x7f060005
            public const int mr_media_route_controller_disconnect = 2131099653;
            
            // aapt resource value: 0x7f060000
            public const int mr_system_route_name = 2131099648;
            
            // aapt resource value: 0x7f060001
            public const int mr_user_route_category_name = 2131099649;
            
            // aapt resource value: 0x7f06002c
            public const int wallet_buy_button_place_holder = 2131099692;
            
            // aapt resource value: 0x7f06009a
            public const int AvailabilityConfirmation_Message = 2131099802;
            
            // aapt resource value: 0x7f06009b
            public const int AvailabilityConfirmation_Title = 2131099803;
            
            public const int BreakTime12hrs = BreakTime12Hours;
            
            public const int BreakTime15min = BreakTime15Minutes;
            
            public const int BreakTime1hr = BreakTime1Hour;
            
            public const int BreakTime2hrs = BreakTime2Hours;
            
            public const int BreakTime30min = BreakTime30Minutes;
            
            public const int BreakTime8hrs = BreakTime8Hours;
            
            // aapt resource value: 0x7f06009c
            public const int button_Cancel = 2131099804;
            
            // aapt resource value: 0x7f06009d
            public const int button_chargeHistory = 2131099805;
            
            // aapt resource value: 0x7f06009e
            public const int button_chargeVoucher = 2131099806;
            
            // aapt resource value: 0x7f06009f
            public const int button_help = 2131099807;
            
            // aapt resource value: 0x7f0600a0
            public const int button_more = 2131099808;
            
            // aapt resource value: 0x7f0600a1
            public const int button_Ok = 2131099809;
            
            // aapt resource value: 0x7f0600a2
            public const int ButtonNo = 2131099810;
            
            // aapt resource value: 0x7f0600a3
            public const int ButtonText_Ok = 2131099811;
            
            // aapt resource value: 0x7f0600a4
            public const int ButtonYes = 2131099812;
            
            // aapt resource value: 0x7f0600a5
            public const int capNoInternetAccess = 2131099813;
            
            // aapt resource value: 0x7f0600a6
            public const int cardreaderisnecessary = 2131099814;
            
            // aapt resource value: 0x7f0600a7
            public const int CHARGE_CARD_GARDENOR_EN = 2131099815;
            
            // aapt resource value: 0x7f0600a8
            public const int CheckCard = 2131099816;
            
            // aapt resource value: 0x7f0600a9
            public const int ErrorOnReader = 2131099817;
            
            public const int lbl_DriverProfileLicenseInfo = DriverProfileMenuLicense;
            
            public const int lbl_DriverProfileLicensePicture = DriverProfileMenuLicensePicture;
            
            public const int lbl_DriverProfileMyProfile = DriverProfileMenuProfile;
            
            public const int lbl_DriverProfilePaymentInfo = DriverProfileMenuPaymentInfo;
            
            public const int lbl_DriverProfilePicture = DriverProfileMenuProfilePicture;
            
            public const int lbl_DriverProfilePricing = DriverProfileMenuPricing;
            
            public const int lbl_DriverProfileSwipeType = DriverProfileMenuSwipeType;
            
            // aapt resource value: 0x7f0600aa
            public const int LoginError = 2131099818;
            
            // aapt resource value: 0x7f0600ab
            public const int MainMenu1_12_months = 2131099819;
            
            // aapt resource value: 0x7f0600ac
            public const int MainMenu3_MelvaVoManager = 2131099820;
            
            // aapt resource value: 0x7f0600ad
            public const int MainMenu4_12_months = 2131099821;
            
            // aapt resource value: 0x7f0600ae
            public const int MainMenuTitle = 2131099822;
            
            // aapt resource value: 0x7f0600af
            public const int menu_cashing_locations = 2131099823;
            
            // aapt resource value: 0x7f0600b0
            public const int menu_charge_hist = 2131099824;
            
            // aapt resource value: 0x7f0600b1
            public const int Menu_Charge_InProgress_Characters = 2131099825;
            
            // aapt resource value: 0x7f0600b2
            public const int menu_sign_up = 2131099826;
            
            // aapt resource value: 0x7f0600b3
            public const int more_fleetVehFormat = 2131099827;
            
            // aapt resource value: 0x7f0600b4
            public const int more_Logout = 2131099828;
            
            // aapt resource value: 0x7f0600b5
            public const int more_ownerCabFormat = 2131099829;
            
            // aapt resource value: 0x7f0600b6
            public const int more_RideTestBooking = 2131099830;
            
            // aapt resource value: 0x7f0600b7
            public const int more_takeTour = 2131099831;
            
            // aapt resource value: 0x7f0600b8
            public const int NewMessage = 2131099832;
            
            // aapt resource value: 0x7f0600b9
            public const int nocardreader = 2131099833;
            
            // aapt resource value: 0x7f0600ba
            public const int pay_fare = 2131099834;
            
            // aapt resource value: 0x7f0600bb
            public const int RateAppQuestion = 2131099835;
            
            // aapt resource value: 0x7f0600bc
            public const int readerconnect = 2131099836;
            
            // aapt resource value: 0x7f0600bd
            public const int readerdisconnected = 2131099837;
            
            // aapt resource value: 0x7f0600be
            public const int ServerDidNotResposeErr = 2131099838;
            
            // aapt resource value: 0x7f0600bf
            public const int Signature_NoSignature_message = 2131099839;
            
            // aapt resource value: 0x7f0600c0
            public const int Signature_NoSignature_title = 2131099840;
            
            // aapt resource value: 0x7f0600c1
            public const int strCancel = 2131099841;
            
            // aapt resource value: 0x7f0600c2
            public const int strCashingLocations = 2131099842;
            
            // aapt resource value: 0x7f0600c3
            public const int strEnterAdministratorPassword = 2131099843;
            
            public const int strHowToVideos = HelpHowToVideos;
            
            public const int strMyProfile = HelpMyProfile;
            
            public const int strNeedSwipe = HelpNeedSwipe;
            
            // aapt resource value: 0x7f0600c4
            public const int strOk = 2131099844;
            
            // aapt resource value: 0x7f0600c5
            public const int strPasswordError = 2131099845;
            
            // aapt resource value: 0x7f0600c6
            public const int strPasswordErrorTitle = 2131099846;
            
            // aapt resource value: 0x7f0600c7
            public const int strPracticeSwipe = 2131099847;
            
            // aapt resource value: 0x7f0600c8
            public const int strRedemption = 2131099848;
            
            // aapt resource value: 0x7f0600c9
            public const int swipeerror = 2131099849;
            
            // aapt resource value: 0x7f0600ca
            public const int title_camera = 2131099850;
            
            public const int title_cashing_map = CashingLocationsMap;
            
            // aapt resource value: 0x7f0600cb
            public const int title_cashing_menu = 2131099851;
            
            // aapt resource value: 0x7f0600cc
            public const int TXT_TPFEE_TEXT = 2131099852;
            
            // aapt resource value: 0x7f0600cd
            public const int Msg_UpdateNewSettings = 2131099853;
            
            // aapt resource value: 0x7f0600ce
            public const int PopTitle_Hint = 2131099854;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public partial class Style {
            
            // aapt resource value: 0x7f070097
            public const int ButtonText = 2131165335;
            
            // aapt resource value: 0x7f070094
            public const int Mono_Android_Theme_Splash = 2131165332;
            
            // aapt resource value: 0x7f070095
            public const int SplashScreen = 2131165333;
            
            // aapt resource value: 0x7f070067
            public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131165287;
            
            // aapt resource value: 0x7f070071
            public const int TextAppearance_AppCompat_Base_SearchResult = 2131165297;
            
            // aapt resource value: 0x7f070073
            public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131165299;
            
            // aapt resource value: 0x7f070072
            public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131165298;
            
            // aapt resource value: 0x7f07006d
            public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131165293;
            
            // aapt resource value: 0x7f07006e
            public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131165294;
            
            // aapt resource value: 0x7f070074
            public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131165300;
            
            // aapt resource value: 0x7f070076
            public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131165302;
            
            // aapt resource value: 0x7f070075
            public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131165301;
            
            // aapt resource value: 0x7f07006f
            public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131165295;
            
            // aapt resource value: 0x7f070070
            public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131165296;
            
            // aapt resource value: 0x7f070039
            public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131165241;
            
            // aapt resource value: 0x7f070038
            public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131165240;
            
            // aapt resource value: 0x7f070034
            public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131165236;
            
            // aapt resource value: 0x7f070035
            public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131165237;
            
            // aapt resource value: 0x7f070037
            public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131165239;
            
            // aapt resource value: 0x7f070036
            public const int TextAppearance_AppCompat_SearchResult_Title = 2131165238;
            
            // aapt resource value: 0x7f07001e
            public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131165214;
            
            // aapt resource value: 0x7f07000a
            public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131165194;
            
            // aapt resource value: 0x7f07000c
            public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131165196;
            
            // aapt resource value: 0x7f070009
            public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131165193;
            
            // aapt resource value: 0x7f07000b
            public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131165195;
            
            // aapt resource value: 0x7f070022
            public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131165218;
            
            // aapt resource value: 0x7f070024
            public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131165220;
            
            // aapt resource value: 0x7f070021
            public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131165217;
            
            // aapt resource value: 0x7f070023
            public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131165219;
            
            // aapt resource value: 0x7f070058
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131165272;
            
            // aapt resource value: 0x7f07005a
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131165274;
            
            // aapt resource value: 0x7f07005c
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131165276;
            
            // aapt resource value: 0x7f070059
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131165273;
            
            // aapt resource value: 0x7f07005b
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131165275;
            
            // aapt resource value: 0x7f070055
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131165269;
            
            // aapt resource value: 0x7f070057
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131165271;
            
            // aapt resource value: 0x7f070054
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131165268;
            
            // aapt resource value: 0x7f070056
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131165270;
            
            // aapt resource value: 0x7f070065
            public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131165285;
            
            // aapt resource value: 0x7f070025
            public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131165221;
            
            // aapt resource value: 0x7f070032
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131165234;
            
            // aapt resource value: 0x7f070033
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131165235;
            
            // aapt resource value: 0x7f070066
            public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131165286;
            
            // aapt resource value: 0x7f07002c
            public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131165228;
            
            // aapt resource value: 0x7f07007b
            public const int Theme_AppCompat = 2131165307;
            
            // aapt resource value: 0x7f070087
            public const int Theme_AppCompat_Base_CompactMenu = 2131165319;
            
            // aapt resource value: 0x7f070088
            public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131165320;
            
            // aapt resource value: 0x7f070080
            public const int Theme_AppCompat_CompactMenu = 2131165312;
            
            // aapt resource value: 0x7f070081
            public const int Theme_AppCompat_CompactMenu_Dialog = 2131165313;
            
            // aapt resource value: 0x7f07007e
            public const int Theme_AppCompat_DialogWhenLarge = 2131165310;
            
            // aapt resource value: 0x7f07007c
            public const int Theme_AppCompat_Light = 2131165308;
            
            // aapt resource value: 0x7f07007d
            public const int Theme_AppCompat_Light_DarkActionBar = 2131165309;
            
            // aapt resource value: 0x7f07007f
            public const int Theme_AppCompat_Light_DialogWhenLarge = 2131165311;
            
            // aapt resource value: 0x7f070082
            public const int Theme_Base = 2131165314;
            
            // aapt resource value: 0x7f070084
            public const int Theme_Base_AppCompat = 2131165316;
            
            // aapt resource value: 0x7f07008b
            public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131165323;
            
            // aapt resource value: 0x7f07008c
            public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131165324;
            
            // aapt resource value: 0x7f070089
            public const int Theme_Base_AppCompat_DialogWhenLarge = 2131165321;
            
            // aapt resource value: 0x7f07008d
            public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131165325;
            
            // aapt resource value: 0x7f070085
            public const int Theme_Base_AppCompat_Light = 2131165317;
            
            // aapt resource value: 0x7f070086
            public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131165318;
            
            // aapt resource value: 0x7f07008a
            public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131165322;
            
            // aapt resource value: 0x7f07008e
            public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131165326;
            
            // aapt resource value: 0x7f070083
            public const int Theme_Base_Light = 2131165315;
            
            // aapt resource value: 0x7f07008f
            public const int Theme_IAPTheme = 2131165327;
            
            // aapt resource value: 0x7f070002
            public const int Theme_MediaRouter = 2131165186;
            
            // aapt resource value: 0x7f070003
            public const int Theme_MediaRouter_Light = 2131165187;
            
            // aapt resource value: 0x7f070096
            public const int Theme_Splash = 2131165334;
            
            // aapt resource value: 0x7f070092
            public const int WalletFragmentDefaultButtonTextAppearance = 2131165330;
            
            // aapt resource value: 0x7f070091
            public const int WalletFragmentDefaultDetailsHeaderTextAppearance = 2131165329;
            
            // aapt resource value: 0x7f070090
            public const int WalletFragmentDefaultDetailsTextAppearance = 2131165328;
            
            // aapt resource value: 0x7f070093
            public const int WalletFragmentDefaultStyle = 2131165331;
            
            // aapt resource value: 0x7f070004
            public const int Widget_AppCompat_ActionBar = 2131165188;
            
            // aapt resource value: 0x7f070006
            public const int Widget_AppCompat_ActionBar_Solid = 2131165190;
            
            // aapt resource value: 0x7f070015
            public const int Widget_AppCompat_ActionBar_TabBar = 2131165205;
            
            // aapt resource value: 0x7f07001b
            public const int Widget_AppCompat_ActionBar_TabText = 2131165211;
            
            // aapt resource value: 0x7f070018
            public const int Widget_AppCompat_ActionBar_TabView = 2131165208;
            
            // aapt resource value: 0x7f07000f
            public const int Widget_AppCompat_ActionButton = 2131165199;
            
            // aapt resource value: 0x7f070011
            public const int Widget_AppCompat_ActionButton_CloseMode = 2131165201;
            
            // aapt resource value: 0x7f070013
            public const int Widget_AppCompat_ActionButton_Overflow = 2131165203;
            
            // aapt resource value: 0x7f07001f
            public const int Widget_AppCompat_ActionMode = 2131165215;
            
            // aapt resource value: 0x7f07003c
            public const int Widget_AppCompat_ActivityChooserView = 2131165244;
            
            // aapt resource value: 0x7f07003a
            public const int Widget_AppCompat_AutoCompleteTextView = 2131165242;
            
            // aapt resource value: 0x7f07003e
            public const int Widget_AppCompat_Base_ActionBar = 2131165246;
            
            // aapt resource value: 0x7f070040
            public const int Widget_AppCompat_Base_ActionBar_Solid = 2131165248;
            
            // aapt resource value: 0x7f070049
            public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131165257;
            
            // aapt resource value: 0x7f07004f
            public const int Widget_AppCompat_Base_ActionBar_TabText = 2131165263;
            
            // aapt resource value: 0x7f07004c
            public const int Widget_AppCompat_Base_ActionBar_TabView = 2131165260;
            
            // aapt resource value: 0x7f070043
            public const int Widget_AppCompat_Base_ActionButton = 2131165251;
            
            // aapt resource value: 0x7f070045
            public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131165253;
            
            // aapt resource value: 0x7f070047
            public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131165255;
            
            // aapt resource value: 0x7f070052
            public const int Widget_AppCompat_Base_ActionMode = 2131165266;
            
            // aapt resource value: 0x7f070079
            public const int Widget_AppCompat_Base_ActivityChooserView = 2131165305;
            
            // aapt resource value: 0x7f070077
            public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131165303;
            
            // aapt resource value: 0x7f070061
            public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131165281;
            
            // aapt resource value: 0x7f070069
            public const int Widget_AppCompat_Base_ListPopupWindow = 2131165289;
            
            // aapt resource value: 0x7f070063
            public const int Widget_AppCompat_Base_ListView_DropDown = 2131165283;
            
            // aapt resource value: 0x7f070068
            public const int Widget_AppCompat_Base_ListView_Menu = 2131165288;
            
            // aapt resource value: 0x7f07006b
            public const int Widget_AppCompat_Base_PopupMenu = 2131165291;
            
            // aapt resource value: 0x7f07005e
            public const int Widget_AppCompat_Base_ProgressBar = 2131165278;
            
            // aapt resource value: 0x7f07005d
            public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131165277;
            
            // aapt resource value: 0x7f07005f
            public const int Widget_AppCompat_Base_Spinner = 2131165279;
            
            // aapt resource value: 0x7f070028
            public const int Widget_AppCompat_DropDownItem_Spinner = 2131165224;
            
            // aapt resource value: 0x7f070005
            public const int Widget_AppCompat_Light_ActionBar = 2131165189;
            
            // aapt resource value: 0x7f070007
            public const int Widget_AppCompat_Light_ActionBar_Solid = 2131165191;
            
            // aapt resource value: 0x7f070008
            public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131165192;
            
            // aapt resource value: 0x7f070016
            public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131165206;
            
            // aapt resource value: 0x7f070017
            public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131165207;
            
            // aapt resource value: 0x7f07001c
            public const int Widget_AppCompat_Light_ActionBar_TabText = 2131165212;
            
            // aapt resource value: 0x7f07001d
            public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131165213;
            
            // aapt resource value: 0x7f070019
            public const int Widget_AppCompat_Light_ActionBar_TabView = 2131165209;
            
            // aapt resource value: 0x7f07001a
            public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131165210;
            
            // aapt resource value: 0x7f070010
            public const int Widget_AppCompat_Light_ActionButton = 2131165200;
            
            // aapt resource value: 0x7f070012
            public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131165202;
            
            // aapt resource value: 0x7f070014
            public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131165204;
            
            // aapt resource value: 0x7f070020
            public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131165216;
            
            // aapt resource value: 0x7f07003d
            public const int Widget_AppCompat_Light_ActivityChooserView = 2131165245;
            
            // aapt resource value: 0x7f07003b
            public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131165243;
            
            // aapt resource value: 0x7f07003f
            public const int Widget_AppCompat_Light_Base_ActionBar = 2131165247;
            
            // aapt resource value: 0x7f070041
            public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131165249;
            
            // aapt resource value: 0x7f070042
            public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131165250;
            
            // aapt resource value: 0x7f07004a
            public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131165258;
            
            // aapt resource value: 0x7f07004b
            public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131165259;
            
            // aapt resource value: 0x7f070050
            public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131165264;
            
            // aapt resource value: 0x7f070051
            public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131165265;
            
            // aapt resource value: 0x7f07004d
            public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131165261;
            
            // aapt resource value: 0x7f07004e
            public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131165262;
            
            // aapt resource value: 0x7f070044
            public const int Widget_AppCompat_Light_Base_ActionButton = 2131165252;
            
            // aapt resource value: 0x7f070046
            public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131165254;
            
            // aapt resource value: 0x7f070048
            public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131165256;
            
            // aapt resource value: 0x7f070053
            public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131165267;
            
            // aapt resource value: 0x7f07007a
            public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131165306;
            
            // aapt resource value: 0x7f070078
            public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131165304;
            
            // aapt resource value: 0x7f070062
            public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131165282;
            
            // aapt resource value: 0x7f07006a
            public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131165290;
            
            // aapt resource value: 0x7f070064
            public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131165284;
            
            // aapt resource value: 0x7f07006c
            public const int Widget_AppCompat_Light_Base_PopupMenu = 2131165292;
            
            // aapt resource value: 0x7f070060
            public const int Widget_AppCompat_Light_Base_Spinner = 2131165280;
            
            // aapt resource value: 0x7f070029
            public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131165225;
            
            // aapt resource value: 0x7f07002e
            public const int Widget_AppCompat_Light_ListPopupWindow = 2131165230;
            
            // aapt resource value: 0x7f07002b
            public const int Widget_AppCompat_Light_ListView_DropDown = 2131165227;
            
            // aapt resource value: 0x7f070030
            public const int Widget_AppCompat_Light_PopupMenu = 2131165232;
            
            // aapt resource value: 0x7f070027
            public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131165223;
            
            // aapt resource value: 0x7f07002d
            public const int Widget_AppCompat_ListPopupWindow = 2131165229;
            
            // aapt resource value: 0x7f07002a
            public const int Widget_AppCompat_ListView_DropDown = 2131165226;
            
            // aapt resource value: 0x7f070031
            public const int Widget_AppCompat_ListView_Menu = 2131165233;
            
            // aapt resource value: 0x7f07002f
            public const int Widget_AppCompat_PopupMenu = 2131165231;
            
            // aapt resource value: 0x7f07000e
            public const int Widget_AppCompat_ProgressBar = 2131165198;
            
            // aapt resource value: 0x7f07000d
            public const int Widget_AppCompat_ProgressBar_Horizontal = 2131165197;
            
            // aapt resource value: 0x7f070026
            public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131165222;
            
            // aapt resource value: 0x7f070001
            public const int Widget_MediaRouter_Light_MediaRouteButton = 2131165185;
            
            // aapt resource value: 0x7f070000
            public const int Widget_MediaRouter_MediaRouteButton = 2131165184;
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public partial class Styleable {
            
            // aapt resource value: 10
            public const int ActionBar_background = 10;
            
            // aapt resource value: 12
            public const int ActionBar_backgroundSplit = 12;
            
            // aapt resource value: 11
            public const int ActionBar_backgroundStacked = 11;
            
            // aapt resource value: 13
            public const int ActionBar_customNavigationLayout = 13;
            
            // aapt resource value: 3
            public const int ActionBar_displayOptions = 3;
            
            // aapt resource value: 9
            public const int ActionBar_divider = 9;
            
            // aapt resource value: 1
            public const int ActionBar_height = 1;
            
            // aapt resource value: 14
            public const int ActionBar_homeLayout = 14;
            
            // aapt resource value: 7
            public const int ActionBar_icon = 7;
            
            // aapt resource value: 16
            public const int ActionBar_indeterminateProgressStyle = 16;
            
            // aapt resource value: 18
            public const int ActionBar_itemPadding = 18;
            
            // aapt resource value: 8
            public const int ActionBar_logo = 8;
            
            // aapt resource value: 2
            public const int ActionBar_navigationMode = 2;
            
            // aapt resource value: 17
            public const int ActionBar_progressBarPadding = 17;
            
            // aapt resource value: 15
            public const int ActionBar_progressBarStyle = 15;
            
            // aapt resource value: 4
            public const int ActionBar_subtitle = 4;
            
            // aapt resource value: 6
            public const int ActionBar_subtitleTextStyle = 6;
            
            // aapt resource value: 0
            public const int ActionBar_title = 0;
            
            // aapt resource value: 5
            public const int ActionBar_titleTextStyle = 5;
            
            // aapt resource value: 0
            public const int ActionBarLayout_android_layout_gravity = 0;
            
            // aapt resource value: 0
            public const int ActionBarWindow_windowActionBar = 0;
            
            // aapt resource value: 1
            public const int ActionBarWindow_windowActionBarOverlay = 1;
            
            // aapt resource value: 6
            public const int ActionBarWindow_windowFixedHeightMajor = 6;
            
            // aapt resource value: 4
            public const int ActionBarWindow_windowFixedHeightMinor = 4;
            
            // aapt resource value: 3
            public const int ActionBarWindow_windowFixedWidthMajor = 3;
            
            // aapt resource value: 5
            public const int ActionBarWindow_windowFixedWidthMinor = 5;
            
            // aapt resource value: 2
            public const int ActionBarWindow_windowSplitActionBar = 2;
            
            // aapt resource value: 0
            public const int ActionMenuItemView_android_minWidth = 0;
            
            // aapt resource value: 3
            public const int ActionMode_background = 3;
            
            // aapt resource value: 4
            public const int ActionMode_backgroundSplit = 4;
            
            // aapt resource value: 0
            public const int ActionMode_height = 0;
            
            // aapt resource value: 2
            public const int ActionMode_subtitleTextStyle = 2;
            
            // aapt resource value: 1
            public const int ActionMode_titleTextStyle = 1;
            
            // aapt resource value: 1
            public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
            
            // aapt resource value: 0
            public const int ActivityChooserView_initialActivityCount = 0;
            
            public static int[] AdsAttrs = new int[] {
                    2130772083,
                    2130772084,
                    2130772085};
            
            // aapt resource value: 0
            public const int AdsAttrs_adSize = 0;
            
            // aapt resource value: 1
            public const int AdsAttrs_adSizes = 1;
            
            // aapt resource value: 2
            public const int AdsAttrs_adUnitId = 2;
            
            public static int[] CompatTextView = new int[] {
                    2130772082};
            
            // aapt resource value: 0
            public const int CompatTextView_textAllCaps = 0;
            
            public static int[] LinearLayoutICS = new int[] {
                    2130772019,
                    2130772058,
                    2130772059};
            
            // aapt resource value: 0
            public const int LinearLayoutICS_divider = 0;
            
            // aapt resource value: 2
            public const int LinearLayoutICS_dividerPadding = 2;
            
            // aapt resource value: 1
            public const int LinearLayoutICS_showDividers = 1;
            
            public static int[] MapAttrs = new int[] {
                    2130772086,
                    2130772087,
                    2130772088,
                    2130772089,
                    2130772090,
                    2130772091,
                    2130772092,
                    2130772093,
                    2130772094,
                    2130772095,
                    2130772096,
                    2130772097,
                    2130772098,
                    2130772099};
            
            // aapt resource value: 0
            public const int MapAttrs_mapType = 0;
            
            // aapt resource value: 1
            public const int MapAttrs_cameraBearing = 1;
            
            // aapt resource value: 2
            public const int MapAttrs_cameraTargetLat = 2;
            
            // aapt resource value: 3
            public const int MapAttrs_cameraTargetLng = 3;
            
            // aapt resource value: 4
            public const int MapAttrs_cameraTilt = 4;
            
            // aapt resource value: 5
            public const int MapAttrs_cameraZoom = 5;
            
            // aapt resource value: 6
            public const int MapAttrs_uiCompass = 6;
            
            // aapt resource value: 7
            public const int MapAttrs_uiRotateGestures = 7;
            
            // aapt resource value: 8
            public const int MapAttrs_uiScrollGestures = 8;
            
            // aapt resource value: 9
            public const int MapAttrs_uiTiltGestures = 9;
            
            // aapt resource value: 10
            public const int MapAttrs_uiZoomControls = 10;
            
            // aapt resource value: 11
            public const int MapAttrs_uiZoomGestures = 11;
            
            // aapt resource value: 12
            public const int MapAttrs_useViewLifecycle = 12;
            
            // aapt resource value: 13
            public const int MapAttrs_zOrderOnTop = 13;
            
            public static int[] MediaRouteButton = new int[] {
                    16843071,
                    16843072,
                    2130771968};
            
            // aapt resource value: 0
            public const int MediaRouteButton_android_minWidth = 0;
            
            // aapt resource value: 1
            public const int MediaRouteButton_android_minHeight = 1;
            
            // aapt resource value: 2
            public const int MediaRouteButton_externalRouteEnabledDrawable = 2;
            
            public static int[] MenuGroup = new int[] {
                    16842766,
                    16842960,
                    16843156,
                    16843230,
                    16843231,
                    16843232};
            
            // aapt resource value: 0
            public const int MenuGroup_android_enabled = 0;
            
            // aapt resource value: 1
            public const int MenuGroup_android_id = 1;
            
            // aapt resource value: 2
            public const int MenuGroup_android_visible = 2;
            
            // aapt resource value: 3
            public const int MenuGroup_android_menuCategory = 3;
            
            // aapt resource value: 4
            public const int MenuGroup_android_orderInCategory = 4;
            
            // aapt resource value: 5
            public const int MenuGroup_android_checkableBehavior = 5;
            
            public static int[] MenuItem = new int[] {
                    16842754,
                    16842766,
                    16842960,
                    16843014,
                    16843156,
                    16843230,
                    16843231,
                    16843233,
                    16843234,
                    16843235,
                    16843236,
                    16843237,
                    16843375,
                    2130772050,
                    2130772051,
                    2130772052,
                    2130772053};
            
            // aapt resource value: 0
            public const int MenuItem_android_icon = 0;
            
            // aapt resource value: 1
            public const int MenuItem_android_enabled = 1;
            
            // aapt resource value: 2
            public const int MenuItem_android_id = 2;
            
            // aapt resource value: 3
            public const int MenuItem_android_checked = 3;
            
            // aapt resource value: 4
            public const int MenuItem_android_visible = 4;
            
            // aapt resource value: 5
            public const int MenuItem_android_menuCategory = 5;
            
            // aapt resource value: 6
            public const int MenuItem_android_orderInCategory = 6;
            
            // aapt resource value: 7
            public const int MenuItem_android_title = 7;
            
            // aapt resource value: 8
            public const int MenuItem_android_titleCondensed = 8;
            
            // aapt resource value: 9
            public const int MenuItem_android_alphabeticShortcut = 9;
            
            // aapt resource value: 10
            public const int MenuItem_android_numericShortcut = 10;
            
            // aapt resource value: 11
            public const int MenuItem_android_checkable = 11;
            
            // aapt resource value: 12
            public const int MenuItem_android_onClick = 12;
            
            // aapt resource value: 13
            public const int MenuItem_showAsAction = 13;
            
            // aapt resource value: 14
            public const int MenuItem_actionLayout = 14;
            
            // aapt resource value: 15
            public const int MenuItem_actionViewClass = 15;
            
            // aapt resource value: 16
            public const int MenuItem_actionProviderClass = 16;
            
            public static int[] MenuView = new int[] {
                    16842926,
                    16843052,
                    16843053,
                    16843054,
                    16843055,
                    16843056,
                    16843057,
                    16843802};
            
            // aapt resource value: 0
            public const int MenuView_android_windowAnimationStyle = 0;
            
            // aapt resource value: 1
            public const int MenuView_android_itemTextAppearance = 1;
            
            // aapt resource value: 2
            public const int MenuView_android_horizontalDivider = 2;
            
            // aapt resource value: 3
            public const int MenuView_android_verticalDivider = 3;
            
            // aapt resource value: 4
            public const int MenuView_android_headerBackground = 4;
            
            // aapt resource value: 5
            public const int MenuView_android_itemBackground = 5;
            
            // aapt resource value: 6
            public const int MenuView_android_itemIconDisabledAlpha = 6;
            
            // aapt resource value: 7
            public const int MenuView_android_preserveIconSpacing = 7;
            
            public static int[] SearchView = new int[] {
                    16843039,
                    16843296,
                    16843364,
                    2130772063,
                    2130772064};
            
            // aapt resource value: 0
            public const int SearchView_android_maxWidth = 0;
            
            // aapt resource value: 1
            public const int SearchView_android_inputType = 1;
            
            // aapt resource value: 2
            public const int SearchView_android_imeOptions = 2;
            
            // aapt resource value: 3
            public const int SearchView_iconifiedByDefault = 3;
            
            // aapt resource value: 4
            public const int SearchView_queryHint = 4;
            
            public static int[] Spinner = new int[] {
                    16842927,
                    16843125,
                    16843126,
                    16843362,
                    16843436,
                    16843437,
                    2130772054,
                    2130772055,
                    2130772056,
                    2130772057};
            
            // aapt resource value: 0
            public const int Spinner_android_gravity = 0;
            
            // aapt resource value: 1
            public const int Spinner_android_dropDownSelector = 1;
            
            // aapt resource value: 2
            public const int Spinner_android_popupBackground = 2;
            
            // aapt resource value: 3
            public const int Spinner_android_dropDownWidth = 3;
            
            // aapt resource value: 4
            public const int Spinner_android_dropDownHorizontalOffset = 4;
            
            // aapt resource value: 5
            public const int Spinner_android_dropDownVerticalOffset = 5;
            
            // aapt resource value: 6
            public const int Spinner_prompt = 6;
            
            // aapt resource value: 7
            public const int Spinner_spinnerMode = 7;
            
            // aapt resource value: 8
            public const int Spinner_popupPromptView = 8;
            
            // aapt resource value: 9
            public const int Spinner_disableChildrenWhenDisabled = 9;
            
            public static int[] Theme = new int[] {
                    2130772044,
                    2130772045,
                    2130772046,
                    2130772047,
                    2130772048,
                    2130772049};
            
            // aapt resource value: 0
            public const int Theme_actionDropDownStyle = 0;
            
            // aapt resource value: 1
            public const int Theme_dropdownListPreferredItemHeight = 1;
            
            // aapt resource value: 2
            public const int Theme_popupMenuStyle = 2;
            
            // aapt resource value: 3
            public const int Theme_panelMenuListWidth = 3;
            
            // aapt resource value: 4
            public const int Theme_panelMenuListTheme = 4;
            
            // aapt resource value: 5
            public const int Theme_listChoiceBackgroundIndicator = 5;
            
            public static int[] View = new int[] {
                    16842970,
                    2130772029,
                    2130772030};
            
            // aapt resource value: 0
            public const int View_android_focusable = 0;
            
            // aapt resource value: 1
            public const int View_paddingStart = 1;
            
            // aapt resource value: 2
            public const int View_paddingEnd = 2;
            
            public static int[] WalletFragmentOptions = new int[] {
                    2130772100,
                    2130772101,
                    2130772102,
                    2130772103};
            
            // aapt resource value: 1
            public const int WalletFragmentOptions_environment = 1;
            
            // aapt resource value: 3
            public const int WalletFragmentOptions_fragmentMode = 3;
            
            // aapt resource value: 2
            public const int WalletFragmentOptions_fragmentStyle = 2;
            
            // aapt resource value: 0
            public const int WalletFragmentOptions_theme = 0;
            
            public static int[] WalletFragmentStyle = new int[] {
                    2130772104,
                    2130772105,
                    2130772106,
                    2130772107,
                    2130772108,
                    2130772109,
                    2130772110,
                    2130772111,
                    2130772112,
                    2130772113,
                    2130772114};
            
            // aapt resource value: 3
            public const int WalletFragmentStyle_buyButtonAppearance = 3;
            
            // aapt resource value: 0
            public const int WalletFragmentStyle_buyButtonHeight = 0;
            
            // aapt resource value: 2
            public const int WalletFragmentStyle_buyButtonText = 2;
            
            // aapt resource value: 1
            public const int WalletFragmentStyle_buyButtonWidth = 1;
            
            // aapt resource value: 6
            public const int WalletFragmentStyle_maskedWalletDetailsBackground = 6;
            
            // aapt resource value: 8
            public const int WalletFragmentStyle_maskedWalletDetailsButtonBackground = 8;
            
            // aapt resource value: 7
            public const int WalletFragmentStyle_maskedWalletDetailsButtonTextAppearance = 7;
            
            // aapt resource value: 5
            public const int WalletFragmentStyle_maskedWalletDetailsHeaderTextAppearance = 5;
            
            // aapt resource value: 10
            public const int WalletFragmentStyle_maskedWalletDetailsLogoImageType = 10;
            
            // aapt resource value: 9
            public const int WalletFragmentStyle_maskedWalletDetailsLogoTextColor = 9;
            
            // aapt resource value: 4
            public const int WalletFragmentStyle_maskedWalletDetailsTextAppearance = 4;
            
            public static int[] ActionBar = new int[] {
                    2130772010,
                    2130772011,
                    2130772012,
                    2130772013,
                    2130772014,
                    2130772015,
                    2130772016,
                    2130772017,
                    2130772018,
                    2130772019,
                    2130772020,
                    2130772021,
                    2130772022,
                    2130772023,
                    2130772024,
                    2130772025,
                    2130772026,
                    2130772027,
                    2130772028};
            
            public static int[] ActionBarLayout = new int[] {
                    16842931};
            
            public static int[] ActionBarWindow = new int[] {
                    2130771973,
                    2130771974,
                    2130771975,
                    2130771976,
                    2130771977,
                    2130771978,
                    2130771979};
            
            public static int[] ActionMenuItemView = new int[] {
                    16843071};
            
            public static int[] ActionMenuView;
            
            public static int[] ActionMode = new int[] {
                    2130772011,
                    2130772015,
                    2130772016,
                    2130772020,
                    2130772022};
            
            public static int[] ActivityChooserView = new int[] {
                    2130772079,
                    2130772080};
            
            static Styleable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable() {
            }
        }
    }
}

#pragma warning restore 1591
