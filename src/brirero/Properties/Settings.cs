// The program's stored settings (ApplicationSettingsBase): user-scoped values are saved per user
// in user.config; pingSites is application-scoped and read from the program's .exe.config.
using System.Configuration;

namespace brirero.Properties
{
    /// <summary>
    /// Same pattern as Premium: each property reads and writes the base indexer under its own name.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Shared synchronized instance; changes persist only after Save is called on it.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool clickThrough
        {
            get { return (bool)this["clickThrough"]; }
            set { this["clickThrough"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool customMaxRateMegaByte
        {
            get { return (bool)this["customMaxRateMegaByte"]; }
            set { this["customMaxRateMegaByte"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int customMaxRateValue
        {
            get { return (int)this["customMaxRateValue"]; }
            set { this["customMaxRateValue"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string customPing
        {
            get { return (string)this["customPing"]; }
            set { this["customPing"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool formBorder
        {
            get { return (bool)this["formBorder"]; }
            set { this["formBorder"] = value; }
        }

        /// <summary>
        /// Int, default 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2")]
        public int graphAverageLevel
        {
            get { return (int)this["graphAverageLevel"]; }
            set { this["graphAverageLevel"] = value; }
        }

        /// <summary>
        /// Int, default 500.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("500")]
        public int graphInterval
        {
            get { return (int)this["graphInterval"]; }
            set { this["graphInterval"] = value; }
        }

        /// <summary>
        /// Int, default 1024.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1024")]
        public int graphMaxRateKb
        {
            get { return (int)this["graphMaxRateKb"]; }
            set { this["graphMaxRateKb"] = value; }
        }

        /// <summary>
        /// Int, default 4.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("4")]
        public int iconSelect
        {
            get { return (int)this["iconSelect"]; }
            set { this["iconSelect"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("图标亮主题")]
        public string iconTheme
        {
            get { return (string)this["iconTheme"]; }
            set { this["iconTheme"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int maxRateMode
        {
            get { return (int)this["maxRateMode"]; }
            set { this["maxRateMode"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("300")]
        public int meretx
        {
            get { return (int)this["meretx"]; }
            set { this["meretx"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int merety
        {
            get { return (int)this["merety"]; }
            set { this["merety"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int mode
        {
            get { return (int)this["mode"]; }
            set { this["mode"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("所有")]
        public string nicName
        {
            get { return (string)this["nicName"]; }
            set { this["nicName"] = value; }
        }

        /// <summary>
        /// The only double in this class, default 1.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public double opacity
        {
            get { return (double)this["opacity"]; }
            set { this["opacity"] = value; }
        }

        /// <summary>
        /// Default -1 for both coordinates, the same value that marks no stored position in
        /// Premium.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int posx
        {
            get { return (int)this["posx"]; }
            set { this["posx"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int posy
        {
            get { return (int)this["posy"]; }
            set { this["posy"] = value; }
        }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool show
        {
            get { return (bool)this["show"]; }
            set { this["show"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool speedPanelTransparent
        {
            get { return (bool)this["speedPanelTransparent"]; }
            set { this["speedPanelTransparent"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("面板白色主题")]
        public string theme
        {
            get { return (string)this["theme"]; }
            set { this["theme"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool toolTip
        {
            get { return (bool)this["toolTip"]; }
            set { this["toolTip"] = value; }
        }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool top
        {
            get { return (bool)this["top"]; }
            set { this["top"] = value; }
        }

        /// <summary>
        /// One comma-separated string of host names and addresses. It has no setter, and Save does
        /// not write application-scoped values, so changing it means editing the config file.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("google.com,facebook.com,twitter.com,8.8.8.8,8.8.4.4,bing.com")]
        public string pingSites
        {
            get { return (string)this["pingSites"]; }
        }
    }
}
