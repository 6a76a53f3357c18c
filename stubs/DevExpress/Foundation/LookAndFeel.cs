// Stand-in for DevExpress.LookAndFeel / Skins / Images: skin settings are stored (and saved by the program), not painted.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum TouchUIMode { Default, False, True, Off, UseDefaultOrSkin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel { UseDefaultLookAndFeel = false };
        string skinName = "Basic";
        public static UserLookAndFeel Default => defaultLookAndFeel;
        public string SkinName { get => skinName; set { skinName = value ?? ""; OnChanged(); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSvgPaletteName { get; private set; } = "";
        public string ActiveSkinName => UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.ActiveSkinName : skinName;
        public LookAndFeelStyle ActiveStyle => UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.ActiveStyle : Style;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skin) { SetSkinStyle(skin, ""); }
        public void SetSkinStyle(string skin, string palette) { ActiveSvgPaletteName = palette ?? ""; Style = LookAndFeelStyle.Skin; SkinName = skin; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        void OnChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
    }
}
namespace DevExpress.LookAndFeel.DXSkinColors
{
    public static class FillColors
    {
        public static Color Primary => Color.FromArgb(0, 120, 215);
        public static Color Question => Color.FromArgb(240, 140, 0);
        public static Color Success => Color.FromArgb(16, 124, 16);
        public static Color Danger => Color.FromArgb(210, 40, 40);
        public static Color Warning => Color.FromArgb(255, 185, 0);
    }
}
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing, unlike DevExpress, which makes forms draw skinned title bars and borders.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}
namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        /// <summary>
        /// Returns a blank bitmap, 32 pixels square when the path contains "32x32" and 16
        /// otherwise, not the library image the path names.
        /// </summary>
        public Image GetImage(string path) => new Bitmap(path != null && path.Contains("32x32") ? 32 : 16, path != null && path.Contains("32x32") ? 32 : 16);
    }
}
