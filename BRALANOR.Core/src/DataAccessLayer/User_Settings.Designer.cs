#pragma warning disable 1591

namespace BRALANOR.Core.DataAccessLayer
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="User_Settings")]
    public partial class User_Settings : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new User_Settings object.
        /// </summary>
        /// <param name="iD_User_Settings">Initial value of the ID_User_Settings property.</param>
        /// <param name="language">Initial value of the Language property.</param>
        /// <param name="theme">Initial value of the Theme property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static User_Settings CreateUser_Settings(global::System.Int32 iD_User_Settings, global::System.String language, global::System.String theme, global::System.Boolean active)
        {
            User_Settings user_Settings = new User_Settings();
            user_Settings.ID_User_Settings = iD_User_Settings;
            user_Settings.Language = language;
            user_Settings.Theme = theme;
            user_Settings.Active = active;
            return user_Settings;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_User_Settings
        {
            get
            {
                return _ID_User_Settings;
            }
            set
            {
                if (_ID_User_Settings != value)
                {
                    ID_User_SettingsChanging(value);
                    ReportPropertyChanging("ID_User_Settings");
                    _ID_User_Settings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_User_Settings");
                    ID_User_SettingsChanged();
                }
            }
        }
        private global::System.Int32 _ID_User_Settings;
        partial void ID_User_SettingsChanging(global::System.Int32 value);
        partial void ID_User_SettingsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                LanguageChanging(value);
                ReportPropertyChanging("Language");
                _Language = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Language");
                LanguageChanged();
            }
        }
        private global::System.String _Language;
        partial void LanguageChanging(global::System.String value);
        partial void LanguageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Theme
        {
            get
            {
                return _Theme;
            }
            set
            {
                ThemeChanging(value);
                ReportPropertyChanging("Theme");
                _Theme = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Theme");
                ThemeChanged();
            }
        }
        private global::System.String _Theme;
        partial void ThemeChanging(global::System.String value);
        partial void ThemeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ActiveChanging(value);
                ReportPropertyChanging("Active");
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
                ActiveChanged();
            }
        }
        private global::System.Boolean _Active;
        partial void ActiveChanging(global::System.Boolean value);
        partial void ActiveChanged();
        #endregion
    
    
    }

    #endregion
    
}

#pragma warning restore 1591
