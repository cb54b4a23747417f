// The program's stored settings for the tray icon thresholds, colours, sizes and graph choices,
// saved per user in user.config.
using System.Configuration;
using System.Drawing;

namespace brirero.Properties
{
    /// <summary>
    /// Each property is backed by the base class indexer, keyed by a string that must equal the
    /// property name. A key with no matching property makes the indexer throw
    /// SettingsPropertyNotFoundException.
    /// </summary>
    internal sealed class Premium : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance wrapped by Synchronized, so access from different threads is
        /// serialized. Values set through it stay in memory until Save is called on it.
        /// </summary>
        public static Premium Default { get; } = (Premium)Synchronized(new Premium());

        /// <summary>
        /// Nine float thresholds, trayIcon1 to trayIcon9, ascending by default from 1 to 2000.
        /// Nothing in this class keeps them in order, so stored values can come out of sequence.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public float trayIcon1
        {
            get { return (float)this["trayIcon1"]; }
            set { this["trayIcon1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("5")]
        public float trayIcon2
        {
            get { return (float)this["trayIcon2"]; }
            set { this["trayIcon2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("10")]
        public float trayIcon3
        {
            get { return (float)this["trayIcon3"]; }
            set { this["trayIcon3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("50")]
        public float trayIcon4
        {
            get { return (float)this["trayIcon4"]; }
            set { this["trayIcon4"] = value; }
        }

        /// <summary>
        /// Default strings such as "100" are converted to float by the settings provider when no
        /// stored value exists.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")]
        public float trayIcon5
        {
            get { return (float)this["trayIcon5"]; }
            set { this["trayIcon5"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public float trayIcon6
        {
            get { return (float)this["trayIcon6"]; }
            set { this["trayIcon6"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("500")]
        public float trayIcon7
        {
            get { return (float)this["trayIcon7"]; }
            set { this["trayIcon7"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1000")]
        public float trayIcon8
        {
            get { return (float)this["trayIcon8"]; }
            set { this["trayIcon8"] = value; }
        }

        /// <summary>
        /// The last and largest default threshold.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2000")]
        public float trayIcon9
        {
            get { return (float)this["trayIcon9"]; }
            set { this["trayIcon9"] = value; }
        }

        /// <summary>
        /// Colours come in two sets: the Black set defaults to a black form background with white
        /// text, and the White set to the reverse. Each default string is a known colour name that
        /// is parsed into a Color.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Lime")]
        public Color downloadBlack
        {
            get { return (Color)this["downloadBlack"]; }
            set { this["downloadBlack"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Red")]
        public Color uploadBlack
        {
            get { return (Color)this["uploadBlack"]; }
            set { this["uploadBlack"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Yellow")]
        public Color upAndDownBlack
        {
            get { return (Color)this["upAndDownBlack"]; }
            set { this["upAndDownBlack"] = value; }
        }

        /// <summary>
        /// Both foreground colours of the Black set default to White.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("White")]
        public Color counterDrawColorBlack
        {
            get { return (Color)this["counterDrawColorBlack"]; }
            set { this["counterDrawColorBlack"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color formForeColorBlack
        {
            get { return (Color)this["formForeColorBlack"]; }
            set { this["formForeColorBlack"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color formBackColorBlack
        {
            get { return (Color)this["formBackColorBlack"]; }
            set { this["formBackColorBlack"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Gray")]
        public Color borderColorBlack
        {
            get { return (Color)this["borderColorBlack"]; }
            set { this["borderColorBlack"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DimGray")]
        public Color gridColorBlack
        {
            get { return (Color)this["gridColorBlack"]; }
            set { this["gridColorBlack"] = value; }
        }

        /// <summary>
        /// Both gradient defaults are named colours, one for each set.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Navy")]
        public Color gradientColorBlack
        {
            get { return (Color)this["gradientColorBlack"]; }
            set { this["gradientColorBlack"] = value; }
        }

        /// <summary>
        /// The White set reuses Red for upload but defaults to darker download and combined colours
        /// than the Black set.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Green")]
        public Color downloadWhite
        {
            get { return (Color)this["downloadWhite"]; }
            set { this["downloadWhite"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Red")]
        public Color uploadWhite
        {
            get { return (Color)this["uploadWhite"]; }
            set { this["uploadWhite"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Orange")]
        public Color upAndDownWhite
        {
            get { return (Color)this["upAndDownWhite"]; }
            set { this["upAndDownWhite"] = value; }
        }

        /// <summary>
        /// Black on the white background, mirroring counterDrawColorBlack.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color counterDrawColorWhite
        {
            get { return (Color)this["counterDrawColorWhite"]; }
            set { this["counterDrawColorWhite"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color formForeColorWhite
        {
            get { return (Color)this["formForeColorWhite"]; }
            set { this["formForeColorWhite"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color formBackColorWhite
        {
            get { return (Color)this["formBackColorWhite"]; }
            set { this["formBackColorWhite"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Gray")]
        public Color borderColorWhite
        {
            get { return (Color)this["borderColorWhite"]; }
            set { this["borderColorWhite"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("LightGray")]
        public Color gridColorWhite
        {
            get { return (Color)this["gridColorWhite"]; }
            set { this["gridColorWhite"] = value; }
        }

        /// <summary>
        /// Last colour of the White set; every colour property has a partner with the other suffix.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("LightSkyBlue")]
        public Color gradientColorWhite
        {
            get { return (Color)this["gradientColorWhite"]; }
            set { this["gradientColorWhite"] = value; }
        }

        /// <summary>
        /// Whole number, default 3; the getter unboxes an int, so a stored value of any other type
        /// makes the cast throw.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("3")]
        public int hideTime
        {
            get { return (int)this["hideTime"]; }
            set { this["hideTime"] = value; }
        }

        /// <summary>
        /// Default 1.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int borderSize
        {
            get { return (int)this["borderSize"]; }
            set { this["borderSize"] = value; }
        }

        /// <summary>
        /// The three mini percents share the default 100 and, being int, hold whole percents only.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")]
        public int miniGraphPercent
        {
            get { return (int)this["miniGraphPercent"]; }
            set { this["miniGraphPercent"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int miniHorizontalPercent
        {
            get { return (int)this["miniHorizontalPercent"]; }
            set { this["miniHorizontalPercent"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int miniVerticalPercent
        {
            get { return (int)this["miniVerticalPercent"]; }
            set { this["miniVerticalPercent"] = value; }
        }

        /// <summary>
        /// The classic graph choices are stored as plain ints; this class gives them no range.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int classicGraphType
        {
            get { return (int)this["classicGraphType"]; }
            set { this["classicGraphType"] = value; }
        }

        /// <summary>
        /// The only one of these choices whose default is 1 instead of 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int yAxisType
        {
            get { return (int)this["yAxisType"]; }
            set { this["yAxisType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int classicGraphGradType
        {
            get { return (int)this["classicGraphGradType"]; }
            set { this["classicGraphGradType"] = value; }
        }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool classicGradInvert
        {
            get { return (bool)this["classicGradInvert"]; }
            set { this["classicGradInvert"] = value; }
        }

        /// <summary>
        /// Default -1, the same value formPastGraph_Load treats as no stored position when both
        /// coordinates hold it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int pastGraphPosX
        {
            get { return (int)this["pastGraphPosX"]; }
            set { this["pastGraphPosX"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int pastGraphPosY
        {
            get { return (int)this["pastGraphPosY"]; }
            set { this["pastGraphPosY"] = value; }
        }

        /// <summary>
        /// Default outer size of 400 by 200; formPastGraph writes its Size back on close.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("400")]
        public int pastGraphSizeX
        {
            get { return (int)this["pastGraphSizeX"]; }
            set { this["pastGraphSizeX"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int pastGraphSizeY
        {
            get { return (int)this["pastGraphSizeY"]; }
            set { this["pastGraphSizeY"] = value; }
        }

        /// <summary>
        /// Default 0 selects the first of the five type items in formPastGraph, whose index equals
        /// this number.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int pastGraphType
        {
            get { return (int)this["pastGraphType"]; }
            set { this["pastGraphType"] = value; }
        }

        /// <summary>
        /// True opens the past graph on the hour range rather than the day.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool pastGraphIsHour
        {
            get { return (bool)this["pastGraphIsHour"]; }
            set { this["pastGraphIsHour"] = value; }
        }

        /// <summary>
        /// False starts with the linear scale.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool pastGraphIsLog
        {
            get { return (bool)this["pastGraphIsLog"]; }
            set { this["pastGraphIsLog"] = value; }
        }

        /// <summary>
        /// True puts the newest past graph entry on the left.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool isDirectionDefault
        {
            get { return (bool)this["isDirectionDefault"]; }
            set { this["isDirectionDefault"] = value; }
        }
    }
}
