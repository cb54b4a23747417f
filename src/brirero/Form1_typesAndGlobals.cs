/*
 * Declares the enumerations and the size-and-border struct nested inside Form1, plus a nested
 * static class, global, whose public static fields hold state that any code in the program can
 * read and overwrite. Nothing guards these fields, so a write from any place is seen by every
 * later reader. Many fields are seeded from Properties.Premium.Default when global's static
 * initializers run, copying each setting's value at that moment. Fields without an initializer
 * start at their type's default: 0, false, null, Color.Empty, or the enum member whose value is 0.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace brirero
{
    public partial class Form1 : Form
    {
        #region enums

        /// <summary>
        /// Members take the implicit values 0 to 4 in declaration order, so uploadDownload is 0.
        /// </summary>
        public enum pastGraphTypeEnum
        {
            uploadDownload,
            downloadUpload,
            download,
            upload,
            total
        }
        /// <summary>
        /// none is the zero member, so a yAxisEnum field left unassigned, such as yAxisType below,
        /// reads as none.
        /// </summary>
        public enum yAxisEnum
        {
            none,
            type1,
            type2
        }
        /// <summary>
        /// overLap is 0 and is therefore the starting value of classicGraphType.
        /// </summary>
        public enum classicGraphTypeEnum
        {
            overLap,
            uploadDownload,
            download,
            upload,
            total,
            lines
        }

        /// <summary>
        /// disable is implicitly 0, and the trailing comments record the implicit values of the
        /// other members. Inserting or reordering a member shifts every later number, so any
        /// integer stored elsewhere would then map to a different member.
        /// </summary>
        public enum iconSelectEnum
        {
            disable,
            download, // 1
            upload, // 2
            total, // 3
            auto, // 4
            activity, // 5
            progressbar // 6
        }

        public enum maxRateEnum
        {
            normal,
            auto,
            custom,
            /// <summary>
            /// kbOrMbInDropDownList is an alias of normal. Both have the value 0, so they compare
            /// equal and cannot be told apart at run time.
            /// </summary>
            kbOrMbInDropDownList = normal
        }

        /// <summary>
        /// The values in the trailing comments are the implicit ones, 0 to 18. They move if a
        /// member is inserted or reordered. modeActual starts at graphAndCounter because that
        /// member is 0.
        /// </summary>
        public enum modeEnum
        {
            graphAndCounter,// 0
            graphOnly, // 1
            counterSize1, // 2
            counterSize2, // 3
            counterSize3, // 4
            barAndCounterSize1, // 5
            barAndCounterSize2, // 6
            barAndCounterSize3, // 7
            totalSize1, // 8
            totalSize2, // 9
            totalSize3, // 10
            barSize1, // 11
            barSize2, // 12
            barSize3, // 13
            minimal, // 14
            minimalVertical, // 15
            minimalHorizontal, // 16
            minimalGraph,// 17
            classic// 18

        }
        public enum classicGraphGradTypeEnum
        {
            none,
            topBottom,
            leftRight,
            diagonalLeft,
            diagonalRight,
        }

        #endregion

        #region structs

        /// <summary>
        /// This is a value type, so indexing modeList yields a copy, and modeList[i].sizeX = n will
        /// not compile. To change an entry, read it into a local, modify the local and assign it
        /// back to the list.
        /// </summary>
        public struct modeStruct
        {
            public int sizeX;
            public int sizeY;
            public FormBorderStyle borderStyle;
        }
        #endregion

        public static class global
        {

            #region mouse operation groups

            /// <summary>
            /// Point has no initializer and starts as (0, 0), while m_firstClick starts false.
            /// </summary>
            public static Point m_firstClickLoc;
            public static bool m_firstClick = false;

            #endregion


            #region counter lists

            public static List<string> nic = new List<string>();

            public static List<PerformanceCounter> netCounterDownload = new List<PerformanceCounter>();
            public static List<PerformanceCounter> netCounterUpload = new List<PerformanceCounter>();

            public static List<float> downloadPuff = new List<float>();
            public static List<float> uploadPuff = new List<float>();

            #endregion


            #region sizes groups

            public const int minSizeWidth = 144;

            public const int minSizeHeight = 40;

            /// <summary>
            /// selectedNic starts at 0.
            /// </summary>
            public static int selectedNic = 0;

            /// <summary>
            /// puffDarab is a mutable field starting at 150, while puffDarabMax is a compile-time
            /// constant of 300.
            /// </summary>
            public static int puffDarab = 150;

            public const int puffDarabMax = 300;

            public static int graphMaxRate = 0;

            public static bool customMaxRateMegaByte = false;

            public static int customMaxRateValue = 0;

            /// <summary>
            /// This field starts as normal, which is the same value as kbOrMbInDropDownList.
            /// </summary>
            public static maxRateEnum maxRateMode = maxRateEnum.normal;

            #endregion


            #region icon stuffs

            /// <summary>
            /// The constant string is copied into every call site when that code is compiled.
            /// </summary>
            public const string allAdapterName = "All";

            /// <summary>
            /// With no initializer this field holds disable (value 0) until it is assigned.
            /// </summary>
            public static iconSelectEnum iconSelect;

            public static List<Icon> greenIcon = new List<Icon>();
            public static List<Icon> redIcon = new List<Icon>();
            public static List<Icon> blueIcon = new List<Icon>();

            /// <summary>
            /// Both icons are null until something assigns them.
            /// </summary>
            public static Icon activityIcon1;
            public static Icon activityIcon2;


            public static bool moveVolt;

            #endregion

            public static List<double> downloadByteByNic = new List<double>();
            public static List<double> uploadByteByNic = new List<double>();

            public static List<modeStruct> modeList = new List<modeStruct>();

            public static modeEnum modeActual;


            #region color stuffs

            #region themes

            /// <summary>
            /// These four theme names are compile-time constants and are compared as plain strings.
            /// </summary>
            public const String blackTheme = "Panel Black Theme";
            public const String whiteTheme = "Panel White Theme";
            public const String iconDarkTheme = "Icon Dark Theme";
            public const String iconLightTheme = "Icon Light Theme";
            #endregion


            #region white colors
            /// <summary>
            /// Each setting is read once, when global's initializers run. Color is a struct, so a
            /// later change to Properties.Premium.Default does not reach these fields unless they
            /// are reassigned.
            /// </summary>
            public static Color gridColorWhite = Properties.Premium.Default.gridColorWhite;

            public static Color gridColorBlack = Properties.Premium.Default.gridColorBlack;

            public static Color downloadBlack = Properties.Premium.Default.downloadBlack;

            public static Color uploadBlack = Properties.Premium.Default.uploadBlack;

            public static Color upAndDownBlack = Properties.Premium.Default.upAndDownBlack;

            public static Color downloadWhite = Properties.Premium.Default.downloadWhite;

            public static Color uploadWhite = Properties.Premium.Default.uploadWhite;

            public static Color upAndDownWhite = Properties.Premium.Default.upAndDownWhite;

            /// <summary>
            /// Unlike the neighbouring colors, the two icon bar colors are fixed as Color.Black and
            /// Color.White instead of being read from settings.
            /// </summary>
            public static Color iconBarColorDark = Color.Black;

            public static Color iconBarColorLight = Color.White;

            public static Color counterDrawColorBlack = Properties.Premium.Default.counterDrawColorBlack;

            public static Color counterDrawColorWhite = Properties.Premium.Default.counterDrawColorWhite;

            #endregion

            #region black colors

            public static Color formForeColorWhite = Properties.Premium.Default.formForeColorWhite;

            public static Color formBackColorWhite = Properties.Premium.Default.formBackColorWhite;

            public static Color formForeColorBlack = Properties.Premium.Default.formForeColorBlack;

            public static Color formBackColorBlack = Properties.Premium.Default.formBackColorBlack;

            public static Color borderColorBlack = Properties.Premium.Default.borderColorBlack;

            
            public static Color borderColorWhite = Properties.Premium.Default.borderColorWhite;

            public static Color gradientColorBlack = Properties.Premium.Default.gradientColorBlack;

            public static Color gradientColorWhite = Properties.Premium.Default.gradientColorWhite;

            #endregion

            #region theme sensitive colors

            /// <summary>
            /// Every Actual color starts as default(Color), which is Color.Empty with ARGB 0. That
            /// is fully transparent until a theme value is copied in.
            /// </summary>
            public static Color upLoadColorActual;

            public static Color downLoadColorActual;

            public static Color upAndDownColorActual;

            public static Color iconBarColorActual;

            public static Color counterDrawColorActual;

            public static Color borderColorActual;

            public static Color gridColorActual;

            public static Color gradientColorActual;

            public static Color formForeColorActual;

            public static Color formBackColorActual;

            #endregion

            #endregion


            #region general

            /// <summary>
            /// These strings are null until they are assigned, so code reading them first has to
            /// handle null.
            /// </summary>
            public static string networkUsageBytes;

            public static string customPing;

            public static bool displayMaxRate;

            public static bool lastActivityIcon;

            public static int graphInterval;

            public static bool delayMode;

            #region counter text format

            #region main timer

            /// <summary>
            /// This is a compile-time constant of 500, fixed for every caller.
            /// </summary>
            public const int timerMainDefaultInterval = 500;

            #endregion

            #region other constants

            /// <summary>
            /// This custom numeric format gives group separators and no decimals. In an English
            /// culture, 1234567.8 becomes "1,234,568" after rounding, and 0 becomes "0".
            /// </summary>
            public const string byteUsageFormat = "#,##0";

            #endregion

            #region max vars
            public static int graphAverageLevel;
            #endregion

            #endregion

            #region dim

            /// <summary>
            /// opacityMemo starts at 0.0 and hideTime at 0.
            /// </summary>
            public static double opacityMemo;

            public static int hideTime;

            #endregion

            #region mini bar

            /// <summary>
            /// These two bar dimensions are constants, 16 and 80.
            /// </summary>
            public const int miniBarShort = 16;

            public const int miniBarLong = 80;

            #endregion

            #region mini graph

            /// <summary>
            /// The mini graph dimensions are constants, 80 by 40.
            /// </summary>
            public const int miniGraphWidth = 80;

            public const int miniGraphHeight = 40;

            #endregion

            #region key

            /// <summary>
            /// Click-through starts off.
            /// </summary>
            public static bool clickThroughMode = false;

            #endregion

            #region classic type

            /// <summary>
            /// All three fields start at their zero members: overLap, none and none.
            /// </summary>
            public static classicGraphTypeEnum classicGraphType;

            public static yAxisEnum yAxisType;

            public static classicGraphGradTypeEnum classicGraphGradType;

            #endregion

            #endregion


            #region memo and vars

            /// <summary>
            /// These queues start empty and are first-in, first-out. Calling Dequeue or Peek on an
            /// empty queue throws InvalidOperationException, so Count must be checked first.
            /// </summary>
            public static Queue<float> averageDowload = new Queue<float>();
            public static Queue<float> averageUpload = new Queue<float>();

          

            #endregion


            #region tray icons

            /// <summary>
            /// The list starts empty, so indexing it before anything is added throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public static List<float> activeTrayIconValue = new List<float>();


            #endregion

            /// <summary>
            /// These four integers are copied from settings during type initialization, the same
            /// way the colors above are.
            /// </summary>
            public static int borderSize = Properties.Premium.Default.borderSize;

            public static int miniGraphPercent = Properties.Premium.Default.miniGraphPercent;

            public static int miniHorizontalPercent = Properties.Premium.Default.miniHorizontalPercent;

            public static int miniVerticalPercent = Properties.Premium.Default.miniVerticalPercent;

            /// <summary>
            /// Both peak values start at 0.
            /// </summary>
            public static float maxDownloadSpeed = 0;

            public static float maxUploadSpeed = 0;


            #region past graph staff

            /// <summary>
            /// The past-data lists start empty. pastDataCounter starts at 0.
            /// </summary>
            public static List<float> pastDownload = new List<float>();
            public static List<float> pastUpload = new List<float>();

            public static List<float> pastDayDownload = new List<float>();
            public static List<float> pastDayUpload = new List<float>();

            /// <summary>
            /// DateTime.Now is evaluated while global's static initializers run, no later than the
            /// first access to a field of global. It records local time, not the time the process
            /// started.
            /// </summary>
            public static DateTime pastTime = DateTime.Now;

            public static int pastDataCounter = 0;

            public static List<float> pastDownloadPuff = new List<float>();
            public static List<float> pastUploadPuff = new List<float>();

            /// <summary>
            /// This flag starts false.
            /// </summary>
            public static bool formPastGraphActive = false;

            /// <summary>
            /// The position, size, type and scale flags of the past graph are copied from settings
            /// once, at type initialization.
            /// </summary>
            public static int pastGraphPosX = Properties.Premium.Default.pastGraphPosX;

            public static int pastGraphPosY = Properties.Premium.Default.pastGraphPosY;

            public static int pastGraphSizeX = Properties.Premium.Default.pastGraphSizeX;

            public static int pastGraphSizeY = Properties.Premium.Default.pastGraphSizeY;

            public static int pastGraphType = Properties.Premium.Default.pastGraphType;

            public static bool pastGraphIsHour = Properties.Premium.Default.pastGraphIsHour;

            public static bool pastGraphIsLog = Properties.Premium.Default.pastGraphIsLog;

            #endregion


            /// <summary>
            /// This is also copied from settings at type initialization.
            /// </summary>
            public static bool isDirectionDefault = Properties.Premium.Default.isDirectionDefault;

            /// <summary>
            /// maxTime is null until assigned.
            /// </summary>
            public static string maxTime;

        }


    }
}
