/*
 * Keeps two kinds of settings in XML files: the DevExpress look-and-feel in SettingsTheme.xml, and
 * flat per-user key/value elements under a UserInfoSettings root in SettingsUserInfo.xml.
 * SaveSettingTheme writes a snapshot that LoadSettingTheme reads back and applies to a
 * UserLookAndFeel, switching compact and touch modes by skin. SaveSettingUserInfo updates or adds
 * one element, and LoadSettingsUserInfoFindValue returns one element's text. Both user-info
 * methods build the same default file when none exists, copying CO_CD and CO_NM from Program's ERP
 * fields as they are at that moment. Theme and save errors are rethrown wrapped, while the lookup
 * swallows them.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace velveVia
{
    public class XML_FUNC
    {

        /// <summary>
        /// Relative names, so both files are read and written in the process's current directory.
        /// </summary>
        private const string SettingsFilePathTheme = "SettingsTheme.xml";
        private const string SettingsFilePathUserInfo = "SettingsUserInfo.xml";

        /// <summary>
        /// Overwrites the whole theme file. Style is written as its enum name and booleans as
        /// "true" or "false", the forms LoadSettingTheme parses back. The ActiveLookAndFeel block
        /// is written, but LoadSettingTheme never reads it.
        /// </summary>
        public static void SaveSettingTheme(UserLookAndFeel lookAndFeel)
        {
            try
            {
                XDocument xmlSave = new XDocument(
                    new XElement("ThemeSettings",
                        new XElement("SkinName", lookAndFeel.SkinName),
                        new XElement("Style", lookAndFeel.Style),
                        new XElement("UseDefaultLookAndFeel", lookAndFeel.UseDefaultLookAndFeel),
                        new XElement("ActiveSvgPaletteName", lookAndFeel.ActiveSvgPaletteName),
                        new XElement("ActiveLookAndFeel",
                            new XElement("ActiveSkinName", lookAndFeel.ActiveSkinName),
                            new XElement("ActiveStyle", lookAndFeel.ActiveStyle)))
                );

                xmlSave.Save(SettingsFilePathTheme);
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving theme settings: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// A missing file or a missing ThemeSettings root leaves lookAndFeel unchanged and raises
        /// no error. Any exception is rethrown with the original kept as the inner exception.
        /// </summary>
        public static void LoadSettingTheme(UserLookAndFeel lookAndFeel)
        {
            try
            {
                if (File.Exists(SettingsFilePathTheme))
                {
                    XDocument xmlLoad = XDocument.Load(SettingsFilePathTheme);
                    XElement themeElement = xmlLoad.Element("ThemeSettings");

                    if (themeElement != null)
                    {
                        // 테마 값 로드
                        string skinName = themeElement.Element("SkinName")?.Value;
                        // An absent Style defaults to Skin and an absent UseDefaultLookAndFeel
                        // defaults to true, while an unknown Style name makes Enum.Parse throw. An
                        // absent SkinName leaves skinName null, and the WXI check below then
                        // throws, so the load fails with the wrapped error.
                        LookAndFeelStyle style = (LookAndFeelStyle)Enum.Parse(typeof(LookAndFeelStyle), themeElement.Element("Style")?.Value ?? "Skin");
                        bool useDefaultLookAndFeel = Convert.ToBoolean(themeElement.Element("UseDefaultLookAndFeel")?.Value ?? "true");
                        string themeName = themeElement.Element("ActiveSvgPaletteName")?.Value;

                        //compact 여부 체크
                        if (skinName.Equals("WXI"))
                        {
                            // Reached only for the exact, case-sensitive skin name "WXI", which
                            // turns compact mode on and leaves touch mode to the skin; every other
                            // name turns both off.
                            if (DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode != DevExpress.LookAndFeel.TouchUIMode.UseDefaultOrSkin)
                            {
                                DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.UseDefaultOrSkin;
                            }
                            if (DevExpress.XtraEditors.WindowsFormsSettings.CompactUIMode != DefaultBoolean.True)
                            {
                                DevExpress.XtraEditors.WindowsFormsSettings.CompactUIMode = DefaultBoolean.True;
                            }
                        }
                        else
                        {
                            if (DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode != DevExpress.LookAndFeel.TouchUIMode.Off)
                            {
                                DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.Off;
                            }
                            if (DevExpress.XtraEditors.WindowsFormsSettings.CompactUIMode != DefaultBoolean.False)
                            {
                                DevExpress.XtraEditors.WindowsFormsSettings.CompactUIMode = DefaultBoolean.False;
                            }
                        }

                        // LookAndFeel에 설정 적용
                        lookAndFeel.UseDefaultLookAndFeel = useDefaultLookAndFeel;
                        lookAndFeel.Style = style;




                        // 스킨 및 팔레트 설정
                        if (!string.IsNullOrEmpty(skinName))
                        {
                            // Reached only with a non-empty skin name, so an empty SkinName keeps
                            // the current skin. A palette name, when present, goes in together
                            // with the skin through SetSkinStyle.
                            if (!string.IsNullOrEmpty(themeName))
                            {
                                lookAndFeel.SetSkinStyle(skinName, themeName);
                            }
                            else
                            {
                                lookAndFeel.SkinName = skinName;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading theme settings: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the same skin and palette rule as the end of LoadSettingTheme; an empty palette
        /// name sets only the skin.
        /// </summary>
        public static void SetSkinWithPalette(UserLookAndFeel lookAndFeel, string skinName, string paletteName)
        {
            try
            {
                if (!string.IsNullOrEmpty(paletteName))
                {
                    lookAndFeel.SetSkinStyle(skinName, paletteName);
                }
                else
                {
                    lookAndFeel.SkinName = skinName;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error setting skin with palette: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets one user setting and saves the file. sCode becomes an element name, so it must be a
        /// valid XML name; otherwise the conversion throws and the error is rethrown wrapped. An
        /// existing file must have a UserInfoSettings root, and when several elements share the
        /// name, only the first changes. With no file, the defaults are built first and then
        /// updated, so saving FONT as "X" creates a file whose FONT is "X" and whose other keys
        /// hold defaults.
        /// </summary>
        public static void SaveSettingUserInfo(string sCode, string sValue)
        {
            try
            {
                if (File.Exists(SettingsFilePathUserInfo))
                {
                    XDocument xmlSave = XDocument.Load(SettingsFilePathUserInfo);
                    XElement userInfoElement = xmlSave.Element("UserInfoSettings");

                    // 엘리먼트가 이미 존재하는지 확인 후 처리
                    if (userInfoElement.Elements().Where(w => w.Name == sCode).Count() > 0)
                    {
                        userInfoElement.Elements().Where(w => w.Name == sCode).First().Value = sValue;
                    }
                    else
                    {
                        userInfoElement.Add(new XElement(sCode, sValue));
                    }

                    xmlSave.Save(SettingsFilePathUserInfo);
                }
                else
                {
                    // 파일이 없으면 새로 생성
                    XDocument xmlSave = new XDocument(
                        new XElement("UserInfoSettings",
                            new XElement("USER_ID", "user"),
                            new XElement("CUSTOMER_ID", "SAMPLECO"),
                            new XElement("Theme1", "GRAY"),
                            new XElement("Theme2", "DARK"),
                            new XElement("PRINTER_PORT", "COM1"),
                            new XElement("CO_CD", Program.ERP_CO_CD),
                            new XElement("CO_NM", Program.ERP_CO_NM),
                            new XElement("FONT", "DOTUM"),
                            new XElement("BAR_PRINTER_PORT", "COM1"),
                            new XElement("BAR_SCANNER_PORT", "COM2"),
                            new XElement("AutoUpgrade", "Y"),
                            new XElement("PNL_SIZE", "250"),
                            new XElement("CURRENT_URL", "URL_OUTER"),
                            new XElement("RIBBON_STYLE", "Classic"))
                    );

                    // 엘리먼트가 이미 존재하는지 확인 후 처리
                    XElement userInfoElement = xmlSave.Element("UserInfoSettings");
                    // For a key the defaults contain, this replaces the default value; any other
                    // key is appended as a new element.
                    if (userInfoElement.Elements().Where(w => w.Name == sCode).Count() > 0)
                    {
                        userInfoElement.Elements().Where(w => w.Name == sCode).First().Value = sValue;
                    }
                    else
                    {
                        userInfoElement.Add(new XElement(sCode, sValue));
                    }

                    // 파일 저장
                    xmlSave.Save(SettingsFilePathUserInfo);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving theme settings: " + ex.Message, ex);
            }
        }


        //해당 값을 읽지 못한 경우 빈 문자열을 반환 함.
        public static string LoadSettingsUserInfoFindValue(string sCode)
        {
            // Returns the text of the first child named sCode. An empty element gives "", and so
            // does any failure, such as unreadable XML, a missing root or an invalid name.
            string rtnValue = "";

            try
            {
                if (File.Exists(SettingsFilePathUserInfo))
                {
                    XDocument xmlLoad = XDocument.Load(SettingsFilePathUserInfo);
                    XElement userInfoElement = xmlLoad.Element("UserInfoSettings");
                    if (userInfoElement.Elements().Where(w => w.Name == sCode).Count() > 0)
                    {
                        rtnValue = userInfoElement.Elements().Where(w => w.Name == sCode).First().Value;
                    }
                    else
                    {
                        rtnValue = "";
                    }
                }
                else
                {
                    // 파일이 없으면 새로 생성
                    XDocument xmlSave = new XDocument(
                        new XElement("UserInfoSettings",
                            new XElement("USER_ID", "user"),
                            new XElement("CUSTOMER_ID", "SAMPLECO"),
                            new XElement("Theme1", "GRAY"),
                            new XElement("Theme2", "DARK"),
                            new XElement("PRINTER_PORT", "COM1"),
                            new XElement("CO_CD", Program.ERP_CO_CD),
                            new XElement("CO_NM", Program.ERP_CO_NM),
                            new XElement("FONT", "DOTUM"),
                            new XElement("BAR_PRINTER_PORT", "COM1"),
                            new XElement("BAR_SCANNER_PORT", "COM2"),
                            new XElement("AutoUpgrade", "Y"),
                            new XElement("PNL_SIZE", "250"),
                            new XElement("CURRENT_URL", "URL_OUTER"),
                            new XElement("RIBBON_STYLE", "Classic"))
                    );

                    // 파일 저장
                    xmlSave.Save(SettingsFilePathUserInfo);

                    // The newly written file holds defaults, but this call still returns "". So
                    // the first CURRENT_URL lookup gives "", and later ones give "URL_OUTER".
                    rtnValue = "";
                }

            }
            catch (Exception)
            {
                rtnValue = "";
            }

            return rtnValue;
        }


    }
}
