/*
 * Provides localized UI strings and the language choice from one XML file in the application's
 * Language folder. LoadXMLSource fills two static dictionaries, the supported languages and the
 * key-to-text map for the current culture. It runs lazily on the first lookup, or explicitly when
 * SelectLanguage changes the culture, which is also saved in user settings. GetValueFromKey
 * returns marker text instead of null for unknown keys.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Xml;

namespace NetworkTrayTool.Language {
    public class AppText {
        
        private const string CONFIG_FILENAME = "AppStringsTrayTool.xml";
		private const string XML_ROOTNode = "LanguagePool/Region";
        private const string XML_SUPPORTED_LANG = "LanguagePool/SupportedLanguages";

        public static System.Globalization.CultureInfo LanguageCode { get { return UseLanguage; } }

        public static void SelectLanguage(string pName) {
            // Only a value already in supportedLanguages is accepted, so that dictionary must have
            // been loaded first, for example by SupportedLanguages or a text lookup. Any other
            // name is ignored without error.
            if(supportedLanguages.ContainsValue(pName)) {
                UseLanguage = new System.Globalization.CultureInfo(pName);
                Properties.Settings.Default.Language = UseLanguage;
                Properties.Settings.Default.Save();
                LoadXMLSource();
            }

		}
        private static System.Collections.Specialized.StringDictionary supportedLanguages = null;
        public static System.Globalization.CultureInfo[] SupportedLanguages() {
            if(supportedLanguages == null) LoadXMLSource();
            System.Collections.IEnumerator ie = supportedLanguages.Values.GetEnumerator();
            List<System.Globalization.CultureInfo> c = new List<System.Globalization.CultureInfo>();
            while(ie.MoveNext()) {
                // Values that CultureInfo rejects are skipped.
                try { c.Add(new CultureInfo(ie.Current.ToString()));} catch { }
            }
            return c.ToArray();
        }

        /// <summary>
        /// Both dictionaries are emptied first, so a failed load leaves them empty or partly
        /// filled. Any exception, including a duplicate name or key, ends the load, is shown in a
        /// message and returns false.
        /// </summary>
        private static bool LoadXMLSource() {
            if(xDocDictonary != null) xDocDictonary.Clear();
            else xDocDictonary = new StringDictionary();

            if(supportedLanguages != null) supportedLanguages.Clear();
            else supportedLanguages = new StringDictionary();

            bool bSuccess = false;
            if(xDoc == null) xDoc = new XmlDocument { XmlResolver = null };

            try{
                xDoc.Load(System.Windows.Forms.Application.StartupPath + "\\Language\\" + CONFIG_FILENAME);

                int RootSelection = -1;
                // Retrieve supported languages
                foreach(XmlNode RootNode in xDoc.SelectNodes(XML_SUPPORTED_LANG)) {
                    foreach(XmlNode Lang in RootNode.ChildNodes) {
                        // Each child adds its name attribute as the key and its value attribute as
                        // the culture name. A missing attribute throws and ends the load.
                        supportedLanguages.Add(Lang.Attributes["name"].Value,Lang.Attributes["value"].Value);
                    }
                }
                // Select approbiate language data from configuration file
                foreach (XmlNode RootNode in xDoc.SelectNodes(XML_ROOTNode)) {
                    foreach (XmlNode Level1Node in RootNode.ChildNodes) {
                        // The language column is found once, from the first entry's children, and
                        // that position is then used for every key, so all entries must list their
                        // languages in the same order. If no child matches, the index equals the
                        // child count, the lookup returns no node, and reading InnerText throws
                        // into the catch.
                        if(RootSelection == -1) {
                            RootSelection = 0;
                            for(; RootSelection < Level1Node.ChildNodes.Count; RootSelection++) {
                                if(Level1Node.ChildNodes[RootSelection].Name == LanguageCode.Name) {
                                    break;
                                }
                            }
                        }
                        
                        xDocDictonary.Add(Level1Node.Attributes["key"].Value, Level1Node.ChildNodes[RootSelection].InnerText);
                    }
                } 
            
                bSuccess = true;
            } catch(System.Exception Exp) {
                System.Windows.Forms.MessageBox.Show(Exp.Message, CONFIG_FILENAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return bSuccess;
        }
        public static string GetValueFromKey(string Key) {
            string RetVal = GetString(Key);
            // After a failed load the dictionary exists but is empty, so the load is not retried
            // and every lookup returns this text.
            if(RetVal == null) RetVal = string.Format("Key Not Found: {0}", Key);
            return RetVal;
        }
		
        private static string GetString(string p_Key) {
            // StringDictionary keys are case-insensitive, and a missing key gives null.
            if(xDocDictonary == null) LoadXMLSource();
            
			return xDocDictonary[p_Key];
		}
        
        public static System.Drawing.Image GetLanguageImage() {
            return GetLanguageImage(LanguageCode);
        }
        /// <summary>
        /// Maps three culture names to flag resources; any other culture, or null, gives null.
        /// </summary>
        public static System.Drawing.Image GetLanguageImage(System.Globalization.CultureInfo lang) {
            if(lang != null) {
                if(lang.Name == "en-US") return Properties.Resources.USA;
                if(lang.Name == "de-DE") return Properties.Resources.Deutschland;
                if(lang.Name == "it-IT") return Properties.Resources.italy;
            }
            return null;
        }
        // Private Fields
        private static StringDictionary xDocDictonary = null;
        private static XmlDocument xDoc = null;
        /// <summary>
        /// Read from user settings when the class is first used, with en-US as the settings
        /// default.
        /// </summary>
        private static System.Globalization.CultureInfo UseLanguage = NetworkTrayTool.Properties.Settings.Default.Language;
    }

}
