namespace Etiquetas.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ws.vendor.example/webservice/cliente.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Etiquetas_wsClienteWelnozo_cliente_welnozo {
            get {
                return ((string)(this["Etiquetas_wsClienteWelnozo_cliente_welnozo"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cnpj_cpf_entrada_automatica {
            get {
                return ((string)(this["cnpj_cpf_entrada_automatica"]));
            }
            set {
                this["cnpj_cpf_entrada_automatica"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cnpj_cpf_autorizado {
            get {
                return ((string)(this["cnpj_cpf_autorizado"]));
            }
            set {
                this["cnpj_cpf_autorizado"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://primary.example")]
        public string URLPrincipal {
            get {
                return ((string)(this["URLPrincipal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://secondary.example")]
        public string URLSecundario {
            get {
                return ((string)(this["URLSecundario"]));
            }
        }
    }
}
