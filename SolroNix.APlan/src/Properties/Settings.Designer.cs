namespace SolroNix.APlan.Properties {
    
    
    /// <summary>
    ///   Strongly-typed settings wrapper class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string Security {
            get {
                return ((string)(this["Security"]));
            }
        }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("true")]
        public string ShowWelcome {
            get {
                return ((string)(this["ShowWelcome"]));
            }
            set {
                this["ShowWelcome"] = value;
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://ww" +
            "w.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r" +
            "\n  <string>Start with an overview of this account.  What do they do? Are they b" +
            "eing impacted by changes in their industry? Is there anything in your region that" +
            " is impacting this account? What initiatives have been detailed?</string>\r\n  <s" +
            "tring>Now look at the account in relation to the entire territory. How much shou" +
            "ld this account be worth?  Who are your relationships and what are their roles? D" +
            "o you have a technical buyer? Decision Maker?</string>\r\n  <string>In sales we " +
            "talk about Pain. What is the pain that you see in each of the people you deal wit" +
            "h? What are the budget and the budget process and how do they make decisions here" +
            "? How do you plan to win?</string>\r\n  <string>Now take a look at why and why no" +
            "t.  Why will they buy this Quarter?  Why would the NOT buy? That is a Red Flag. W" +
            "hat else is a red flag? Who are the players? On a scale, how do you rank your rel" +
            "ationships?</string>\r\n  <string>What are they currently doing / using and who e" +
            "lse is in the account? What have you accomplished already and who do you compete " +
            "against? How well do you know the competition and how to win?</string>\r\n  <strin" +
            "g>What are the steps to close and how many have been taken? Have they committed t" +
            "o the sales process? What internal resources do you need to close this account? W" +
            "hat steps are left in order to move forward?</string>\r\n  <string>Here is where y" +
            "ou schedule your actions. What do you need to do and who do you need to be involv" +
            "ed in order to complete the necessary steps? Set a date to finish and work toward " +
            "that date. Be detailed.</string>\r\n  <string>We view a prospect in stages as the" +
            "y view us in stages. It is based on trust. Before they buy, they need to decide th" +
            "at you and your company can be trusted to some degree. At a high level, where do y" +
            "ou think you are?</string>\r\n  <string>Now at an individual level, where are you " +
            "with the players in the account and what do you plan to do to increase your fans?" +
            " How will you deal with a detractor? Do you have all of the buying roles covered?<" +
            "/string>\r\n  <string>Now put it all together. Write it all down and add anything" +
            " that you didn’t have a place for before. Put it all down and you can edit later" +
            ". Don’t forget anything about the account that may prove valuable.</string>\r\n<" +
            "/ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection TabPageDesc {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["TabPageDesc"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://activation.example/activationservice.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string APlan_localhost_ActivationService {
            get {
                return ((string)(this["APlan_localhost_ActivationService"]));
            }
        }
    }
}
