//------------------------------------------------------------------------------
// The program's user settings, saved between runs.
// The comments on the Trainz_* settings document the validation rules of
// frmExportParams.btnOK_Click: keep the two in step.
//------------------------------------------------------------------------------

namespace Basemapz.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Initialized {
            get {
                return ((bool)(this["Initialized"]));
            }
            set {
                this["Initialized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Window_Location {
            get {
                return ((global::System.Drawing.Point)(this["Window_Location"]));
            }
            set {
                this["Window_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size Window_Size {
            get {
                return ((global::System.Drawing.Size)(this["Window_Size"]));
            }
            set {
                this["Window_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Window_WasMaximized {
            get {
                return ((bool)(this["Window_WasMaximized"]));
            }
            set {
                this["Window_WasMaximized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Input_LastImageFile {
            get {
                return ((string)(this["Input_LastImageFile"]));
            }
            set {
                this["Input_LastImageFile"] = value;
            }
        }
        
        /// <summary>Index into the scale list; -1 until a scale is saved, when HO is selected.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Input_LastScaleIndex {
            get {
                return ((int)(this["Input_LastScaleIndex"]));
            }
            set {
                this["Input_LastScaleIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float Input_LastXDimFeet {
            get {
                return ((float)(this["Input_LastXDimFeet"]));
            }
            set {
                this["Input_LastXDimFeet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float Input_LastXDimInches {
            get {
                return ((float)(this["Input_LastXDimInches"]));
            }
            set {
                this["Input_LastXDimInches"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float Input_LastYDimFeet {
            get {
                return ((float)(this["Input_LastYDimFeet"]));
            }
            set {
                this["Input_LastYDimFeet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float Input_LastYDimInches {
            get {
                return ((float)(this["Input_LastYDimInches"]));
            }
            set {
                this["Input_LastYDimInches"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ImageBrowse_LastFilterIndex {
            get {
                return ((int)(this["ImageBrowse_LastFilterIndex"]));
            }
            set {
                this["ImageBrowse_LastFilterIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImageBrowse_LastPath {
            get {
                return ((string)(this["ImageBrowse_LastPath"]));
            }
            set {
                this["ImageBrowse_LastPath"] = value;
            }
        }
        
        /// <summary>Required: must not be empty or blank.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_AuthorName {
            get {
                return ((string)(this["Trainz_AuthorName"]));
            }
            set {
                this["Trainz_AuthorName"] = value;
            }
        }
        
        /// <summary>Optional: any text.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_ContactEMail {
            get {
                return ((string)(this["Trainz_ContactEMail"]));
            }
            set {
                this["Trainz_ContactEMail"] = value;
            }
        }
        
        /// <summary>Optional: any text.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_ContactWebsite {
            get {
                return ((string)(this["Trainz_ContactWebsite"]));
            }
            set {
                this["Trainz_ContactWebsite"] = value;
            }
        }
        
        /// <summary>Optional: any text.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_Organization {
            get {
                return ((string)(this["Trainz_Organization"]));
            }
            set {
                this["Trainz_Organization"] = value;
            }
        }
        
        /// <summary>Required: must not be empty and must be a numeric integer value.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_UserID {
            get {
                return ((string)(this["Trainz_UserID"]));
            }
            set {
                this["Trainz_UserID"] = value;
            }
        }
        
        /// <summary>Optional: any text.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_License {
            get {
                return ((string)(this["Trainz_License"]));
            }
            set {
                this["Trainz_License"] = value;
            }
        }
        
        /// <summary>Required: must not be empty and must be a numeric integer value.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_StartingKuid {
            get {
                return ((string)(this["Trainz_StartingKuid"]));
            }
            set {
                this["Trainz_StartingKuid"] = value;
            }
        }
        
        /// <summary>Required when Trainz_CreateRoute is checked: must not be empty and must be a numeric integer value.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Trainz_RouteKuid {
            get {
                return ((string)(this["Trainz_RouteKuid"]));
            }
            set {
                this["Trainz_RouteKuid"] = value;
            }
        }
        
        /// <summary>When true, the Route Content ID (Trainz_RouteKuid) is validated and a basic route is exported.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Trainz_CreateRoute {
            get {
                return ((bool)(this["Trainz_CreateRoute"]));
            }
            set {
                this["Trainz_CreateRoute"] = value;
            }
        }
    }
}
