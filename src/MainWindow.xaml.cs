/*
 * Builds the main window and binds five view models to its group boxes, then handles the
 * administrator and Excel buttons. Phase, Temperature and Other hold display strings: each setter
 * stores its value and raises PropertyChanged with the property's name, so bound controls refresh.
 * UsrConver converts between raw ushort or bool values and those strings, including the image pack
 * URIs used for indicator lamps. The FPGA group box becomes visible only after the Admini dialog
 * has left the administrator password in ConfigurationApp. Tables move between the FPGA view model
 * and ExcelHelper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;


namespace TALMEVO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// These are created once in the constructor and never replaced, so each stays the
        /// DataContext of its group box while the window is open.
        /// </summary>
        ARM arm;
        FPGA fpga;
        Phase phase;
        Temperature temperature;
        Other other;
        /// <summary>
        /// A single instance is created with the window and shared by the export and import
        /// buttons.
        /// </summary>
        ExcelHelper excelHelper = new ExcelHelper();

        /// <summary>
        /// InitializeComponent has to run first, because it creates the GroupBox_* elements whose
        /// DataContext is set below. ConfigurationApp.ConfigurationAppInit runs after that and
        /// before any view model is built.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            ConfigurationApp.ConfigurationAppInit();
            // Each view model is the DataContext of its own part of the window.
            arm = new ARM();
            fpga = new FPGA();
            phase = new Phase();
            temperature = new Temperature();
            other = new Other();
            GroupBox_ARM.DataContext = arm;
            GroupBox_FPGA.DataContext = fpga;
            GroupBox_Phase.DataContext = phase;
            GroupBox_Temperature.DataContext = temperature;
            GroupBox_Other.DataContext = other;
        }
        /// <summary>
        /// ShowDialog blocks until Admini closes, so the check below sees whatever the dialog
        /// stored. The box is only ever made visible here and never hidden again. Leaving with Exit
        /// or after a wrong password does not change ConfigurationApp.Password, so the box keeps
        /// its current visibility.
        /// </summary>
        private void Button_Admini_Click(object sender, RoutedEventArgs e)
        {
            Admini admini = new Admini();
            admini.ShowDialog();
            // The FPGA part shows only after Admini has stored the right password.
            if (ConfigurationApp.Password == ConfigurationApp.AdministratorPassword)
                GroupBox_FPGA.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Export reads fpga.DataTable_UfmRead, while the import below writes
        /// fpga.DataTable_UfmWrite. The two buttons therefore work on different tables, and an
        /// import does not change what the next export writes.
        /// </summary>
        private void Button_ExcelExport_Click(object sender, RoutedEventArgs e)
        {
            excelHelper.DataTableToExcel(fpga.DataTable_UfmRead);
        }
        /// <summary>
        /// The returned table is assigned as a whole and replaces the previous DataTable_UfmWrite
        /// reference rather than being merged into it.
        /// </summary>
        private void Button_ExcelImport_Click(object sender, RoutedEventArgs e)
        {
            fpga.DataTable_UfmWrite = excelHelper.GetDataFromExcelByConn();
        }
    }
    /// <summary>
    /// Binding source for the phase settings: a Mode flag, EndPhase, and three parallel 20-slot
    /// string arrays. Each array slot is exposed through its own numbered property, whose setter
    /// notifies under that exact name. Values are kept as text; UsrConver's ToPhase* methods
    /// convert them to and from ushort.
    /// </summary>
    class Phase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is raised only when a handler is attached; with no subscribers the setters
        /// just store their value.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        private bool mode;
        private string endPhase;
        /// <summary>
        /// Indices 0 to 19 back DeltasTime0 to DeltasTime19. Slots start as null, so bound fields
        /// are empty until set. A property with a higher suffix would need a larger array, or its
        /// getter and setter throw IndexOutOfRangeException.
        /// </summary>
        private string[] deltasTime = new string[20];
        /// <summary>
        /// Backs PhaseValue0 to PhaseValue19; each index matches the property's numeric suffix.
        /// </summary>
        private string[] phaseValue = new string[20];
        /// <summary>
        /// Backs DeltasValue0 to DeltasValue19, following the same index-to-suffix rule as the
        /// other two arrays.
        /// </summary>
        private string[] deltasValue = new string[20];

        /// <summary>
        /// Only Mode is set here, through its property, so its first change notification is raised.
        /// EndPhase and every array slot stay null.
        /// </summary>
        public Phase()
        {
            Mode = false;
        }
        public bool Mode
        {
            get { return mode; }
            set { mode = value; OnPropertyChanged(new PropertyChangedEventArgs("Mode")); }
        }
        public string EndPhase
        {
            get { return endPhase; }
            set { endPhase = value; OnPropertyChanged(new PropertyChangedEventArgs("EndPhase")); }
        }
        /// <summary>
        /// In this property and every numbered one that follows, the string passed to
        /// PropertyChangedEventArgs must equal the property name exactly. A mismatch stops the
        /// bound control from refreshing even though the value is stored.
        /// </summary>
        public string DeltasTime0
        {
            get { return deltasTime[0]; }
            set { deltasTime[0] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime0")); }
        }
        public string DeltasTime1
        {
            get { return deltasTime[1]; }
            set { deltasTime[1] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime1")); }
        }
        public string DeltasTime2
        {
            get { return deltasTime[2]; }
            set { deltasTime[2] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime2")); }
        }
        public string DeltasTime3
        {
            get { return deltasTime[3]; }
            set { deltasTime[3] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime3")); }
        }
        public string DeltasTime4
        {
            get { return deltasTime[4]; }
            set { deltasTime[4] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime4")); }
        }
        public string DeltasTime5
        {
            get { return deltasTime[5]; }
            set { deltasTime[5] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime5")); }
        }
        public string DeltasTime6
        {
            get { return deltasTime[6]; }
            set { deltasTime[6] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime6")); }
        }
        public string DeltasTime7
        {
            get { return deltasTime[7]; }
            set { deltasTime[7] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime7")); }
        }
        public string DeltasTime8
        {
            get { return deltasTime[8]; }
            set { deltasTime[8] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime8")); }
        }
        public string DeltasTime9
        {
            get { return deltasTime[9]; }
            set { deltasTime[9] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime9")); }
        }
        public string DeltasTime10
        {
            get { return deltasTime[10]; }
            set { deltasTime[10] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime10")); }
        }
        public string DeltasTime11
        {
            get { return deltasTime[11]; }
            set { deltasTime[11] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime11")); }
        }
        public string DeltasTime12
        {
            get { return deltasTime[12]; }
            set { deltasTime[12] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime12")); }
        }
        public string DeltasTime13
        {
            get { return deltasTime[13]; }
            set { deltasTime[13] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime13")); }
        }
        public string DeltasTime14
        {
            get { return deltasTime[14]; }
            set { deltasTime[14] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime14")); }
        }
        public string DeltasTime15
        {
            get { return deltasTime[15]; }
            set { deltasTime[15] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime15")); }
        }
        public string DeltasTime16
        {
            get { return deltasTime[16]; }
            set { deltasTime[16] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime16")); }
        }
        public string DeltasTime17
        {
            get { return deltasTime[17]; }
            set { deltasTime[17] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime17")); }
        }
        public string DeltasTime18
        {
            get { return deltasTime[18]; }
            set { deltasTime[18] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime18")); }
        }
        public string DeltasTime19
        {
            get { return deltasTime[19]; }
            set { deltasTime[19] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasTime19")); }
        }

        /// <summary>
        /// The PhaseValue properties repeat the DeltasTime pattern on the phaseValue array.
        /// </summary>
        public string PhaseValue0
        {
            get { return phaseValue[0]; }
            set { phaseValue[0] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue0")); }
        }
        public string PhaseValue1
        {
            get { return phaseValue[1]; }
            set { phaseValue[1] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue1")); }
        }
        public string PhaseValue2
        {
            get { return phaseValue[2]; }
            set { phaseValue[2] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue2")); }
        }
        public string PhaseValue3
        {
            get { return phaseValue[3]; }
            set { phaseValue[3] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue3")); }
        }
        public string PhaseValue4
        {
            get { return phaseValue[4]; }
            set { phaseValue[4] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue4")); }
        }
        public string PhaseValue5
        {
            get { return phaseValue[5]; }
            set { phaseValue[5] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue5")); }
        }
        public string PhaseValue6
        {
            get { return phaseValue[6]; }
            set { phaseValue[6] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue6")); }
        }
        public string PhaseValue7
        {
            get { return phaseValue[7]; }
            set { phaseValue[7] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue7")); }
        }
        public string PhaseValue8
        {
            get { return phaseValue[8]; }
            set { phaseValue[8] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue8")); }
        }
        public string PhaseValue9
        {
            get { return phaseValue[9]; }
            set { phaseValue[9] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue9")); }
        }
        public string PhaseValue10
        {
            get { return phaseValue[10]; }
            set { phaseValue[10] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue10")); }
        }
        public string PhaseValue11
        {
            get { return phaseValue[11]; }
            set { phaseValue[11] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue11")); }
        }
        public string PhaseValue12
        {
            get { return phaseValue[12]; }
            set { phaseValue[12] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue12")); }
        }
        public string PhaseValue13
        {
            get { return phaseValue[13]; }
            set { phaseValue[13] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue13")); }
        }
        public string PhaseValue14
        {
            get { return phaseValue[14]; }
            set { phaseValue[14] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue14")); }
        }
        public string PhaseValue15
        {
            get { return phaseValue[15]; }
            set { phaseValue[15] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue15")); }
        }
        public string PhaseValue16
        {
            get { return phaseValue[16]; }
            set { phaseValue[16] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue16")); }
        }
        public string PhaseValue17
        {
            get { return phaseValue[17]; }
            set { phaseValue[17] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue17")); }
        }
        public string PhaseValue18
        {
            get { return phaseValue[18]; }
            set { phaseValue[18] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue18")); }
        }
        public string PhaseValue19
        {
            get { return phaseValue[19]; }
            set { phaseValue[19] = value; OnPropertyChanged(new PropertyChangedEventArgs("PhaseValue19")); }
        }

        /// <summary>
        /// The DeltasValue properties repeat the same pattern on the deltasValue array.
        /// </summary>
        public string DeltasValue0
        {
            get { return deltasValue[0]; }
            set { deltasValue[0] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue0")); }
        }
        public string DeltasValue1
        {
            get { return deltasValue[1]; }
            set { deltasValue[1] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue1")); }
        }
        public string DeltasValue2
        {
            get { return deltasValue[2]; }
            set { deltasValue[2] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue2")); }
        }
        public string DeltasValue3
        {
            get { return deltasValue[3]; }
            set { deltasValue[3] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue3")); }
        }
        public string DeltasValue4
        {
            get { return deltasValue[4]; }
            set { deltasValue[4] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue4")); }
        }
        public string DeltasValue5
        {
            get { return deltasValue[5]; }
            set { deltasValue[5] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue5")); }
        }
        public string DeltasValue6
        {
            get { return deltasValue[6]; }
            set { deltasValue[6] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue6")); }
        }
        public string DeltasValue7
        {
            get { return deltasValue[7]; }
            set { deltasValue[7] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue7")); }
        }
        public string DeltasValue8
        {
            get { return deltasValue[8]; }
            set { deltasValue[8] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue8")); }
        }
        public string DeltasValue9
        {
            get { return deltasValue[9]; }
            set { deltasValue[9] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue9")); }
        }
        public string DeltasValue10
        {
            get { return deltasValue[10]; }
            set { deltasValue[10] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue10")); }
        }
        public string DeltasValue11
        {
            get { return deltasValue[11]; }
            set { deltasValue[11] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue11")); }
        }
        public string DeltasValue12
        {
            get { return deltasValue[12]; }
            set { deltasValue[12] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue12")); }
        }
        public string DeltasValue13
        {
            get { return deltasValue[13]; }
            set { deltasValue[13] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue13")); }
        }
        public string DeltasValue14
        {
            get { return deltasValue[14]; }
            set { deltasValue[14] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue14")); }
        }
        public string DeltasValue15
        {
            get { return deltasValue[15]; }
            set { deltasValue[15] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue15")); }
        }
        public string DeltasValue16
        {
            get { return deltasValue[16]; }
            set { deltasValue[16] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue16")); }
        }
        public string DeltasValue17
        {
            get { return deltasValue[17]; }
            set { deltasValue[17] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue17")); }
        }
        public string DeltasValue18
        {
            get { return deltasValue[18]; }
            set { deltasValue[18] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue18")); }
        }
        /// <summary>
        /// Index 19 is the last slot the 20-element arrays allow.
        /// </summary>
        public string DeltasValue19
        {
            get { return deltasValue[19]; }
            set { deltasValue[19] = value; OnPropertyChanged(new PropertyChangedEventArgs("DeltasValue19")); }
        }
    }
    /// <summary>
    /// Binding source for one temperature reading and its maximum and minimum, shown as text, plus
    /// Error, which holds an image pack URI for a status lamp. UsrConver.ToTemperature produces the
    /// two-decimal text these string properties hold.
    /// </summary>
    class Temperature : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached, the same as in Phase.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        private string val;
        private string maxVal;
        private string minVal;
        private string error;
        private DataTable dataTable_val = new DataTable();

        /// <summary>
        /// All three values start as the "--" placeholder and the lamp starts on the gray image.
        /// Each one is assigned through its property, so bound controls get a notification at
        /// construction.
        /// </summary>
        public Temperature()
        {
            Val = "--";
            MaxVal = "--";
            MinVal = "--";
            // Error holds a pack URI string that names an image resource, not message text.
            Error = "pack://application:,,,/image/gray_s.png";
        }

        public string Error
        {
            get { return error; }
            set { error = value; OnPropertyChanged(new PropertyChangedEventArgs("Error")); }
        }
        public string Val
        {
            get { return val; }
            set { val = value; OnPropertyChanged(new PropertyChangedEventArgs("Val")); }
        }
        public string MaxVal
        {
            get { return maxVal; }
            set { maxVal = value; OnPropertyChanged(new PropertyChangedEventArgs("MaxVal")); }
        }
        public string MinVal
        {
            get { return minVal; }
            set { minVal = value; OnPropertyChanged(new PropertyChangedEventArgs("MinVal")); }
        }
    }
    /// <summary>
    /// Binding source for the status lamps and humiture display. Error, LaserEnable, Stop,
    /// LockLaser and the two ImageHumiture properties hold image pack URIs. HumitureT and HumitureH
    /// hold text values.
    /// </summary>
    class Other : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        private string error;
        private string laserEnable;
        private string stop;
        private string lockLaser;
        private string humitureT;
        private string humitureH;
        private string imageHumitureT;
        private string imageHumitureH;
        /// <summary>
        /// Each lamp is chosen through ToImageIndicator(flag, first, second), where false picks the
        /// second URI. So Error and LaserEnable start on gray.png, and LockLaser and both humiture
        /// lamps start on gray_s.png. Stop is passed true, so it starts on stop.png rather than
        /// start.png.
        /// </summary>
        public Other()
        {
            Error = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/blue.png", "pack://application:,,,/image/gray.png");
            Stop = UsrConver.ToImageIndicator(true, "pack://application:,,,/image/stop.png", "pack://application:,,,/image/start.png");
            LaserEnable = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/blue.png", "pack://application:,,,/image/gray.png");
            LockLaser = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/blue.png", "pack://application:,,,/image/gray_s.png");
            // Both humiture readings start as the "--" placeholder until real text is assigned.
            HumitureT = "--";
            HumitureH = "--";

            ImageHumitureT = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/blue.png", "pack://application:,,,/image/gray_s.png");
            ImageHumitureH = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/blue.png", "pack://application:,,,/image/gray_s.png");
        }

        public string Error
        {
            get { return error; }
            set { error = value; OnPropertyChanged(new PropertyChangedEventArgs("Error")); }
        }
        public string LaserEnable
        {
            get { return laserEnable; }
            set { laserEnable = value; OnPropertyChanged(new PropertyChangedEventArgs("LaserEnable")); }
        }
        public string Stop
        {
            get { return stop; }
            set { stop = value; OnPropertyChanged(new PropertyChangedEventArgs("Stop")); }
        }
        public string LockLaser
        {
            get { return lockLaser; }
            set { lockLaser = value; OnPropertyChanged(new PropertyChangedEventArgs("LockLaser")); }
        }
        public string HumitureT
        {
            get { return humitureT; }
            set { humitureT = value; OnPropertyChanged(new PropertyChangedEventArgs("HumitureT")); }
        }
        public string ImageHumitureT
        {
            get { return imageHumitureT; }
            set { imageHumitureT = value; OnPropertyChanged(new PropertyChangedEventArgs("ImageHumitureT")); }
        }
        public string ImageHumitureH
        {
            get { return imageHumitureH; }
            set { imageHumitureH = value; OnPropertyChanged(new PropertyChangedEventArgs("ImageHumitureH")); }
        }
        public string HumitureH
        {
            get { return humitureH; }
            set { humitureH = value; OnPropertyChanged(new PropertyChangedEventArgs("HumitureH")); }
        }
    }

    /// <summary>
    /// Each pair of overloads converts in both directions: the ushort or bool form formats a value
    /// for display, and the string form parses display text back. Parsing goes through Convert, so
    /// the current culture applies, and invalid or out-of-range text throws FormatException or
    /// OverflowException to the caller.
    /// </summary>
    public static class UsrConver
    {
        /// <summary>
        /// Plain decimal text with no scaling, for example 1200 becomes "1200".
        /// </summary>
        public static string ToPhaseEnd(ushort v)
        {
            return v.ToString();
        }
        /// <summary>
        /// Parses as double first, so text with a fraction is accepted. Convert.ToUInt16 then
        /// rounds to the nearest integer, with exact halves going to the even number: "12.6" gives
        /// 13 and "12.5" gives 12. Values below -0.5 or from 65535.5 up throw OverflowException.
        /// </summary>
        public static ushort ToPhaseEnd(string str)
        {
            return Convert.ToUInt16(Convert.ToDouble(str));
        }

        public static string ToPhaseDeltasTime(ushort v)
        {
            return v.ToString();
        }
        /// <summary>
        /// Same parse, rounding and range rules as ToPhaseEnd(string).
        /// </summary>
        public static ushort ToPhaseDeltasTime(string str)
        {
            return Convert.ToUInt16(Convert.ToDouble(str));
        }
        public static string ToPhaseValue(ushort v)
        {
            return v.ToString();
        }
        /// <summary>
        /// Same parse, rounding and range rules as ToPhaseEnd(string).
        /// </summary>
        public static ushort ToPhaseValue(string str)
        {
            return Convert.ToUInt16(Convert.ToDouble(str));
        }
        public static string ToPhaseDeltasValue(ushort v)
        {
            return v.ToString();
        }
        /// <summary>
        /// Same parse, rounding and range rules as ToPhaseEnd(string).
        /// </summary>
        public static ushort ToPhaseDeltasValue(string str)
        {
            return Convert.ToUInt16(Convert.ToDouble(str));
        }
        /// <summary>
        /// The raw value is in hundredths, offset by 5000. For example, 7550 gives (7550 − 5000) /
        /// 100 = "25.50", and 3000 gives "-20.00". The full ushort range therefore maps to -50.00
        /// through 605.35.
        /// </summary>
        public static string ToTemperature(ushort v)
        {
            return ((v - 5000.0) / 100.0).ToString("f2");
        }
        /// <summary>
        /// Inverse of the method above: "25.5" gives 25.5 × 100 + 5000 = 7550. Text that maps
        /// outside 0 to 65535, meaning below about -50 or above about 605.35, throws
        /// OverflowException. Results inside that range are rounded to the nearest integer.
        /// </summary>
        public static ushort ToTemperature(string str)
        {
            return Convert.ToUInt16(Convert.ToDouble(str) * 100 + 5000.0);
        }

        /// <summary>
        /// Fixed lamp pair: true gives blue_s.png and false gives red.png.
        /// </summary>
        public static string ToImageIndicator(bool b)
        {
            return b ? "pack://application:,,,/image/blue_s.png" : "pack://application:,,,/image/red.png";
        }
        /// <summary>
        /// Generic lamp choice with no check on either string: true returns str0 and false returns
        /// str1.
        /// </summary>
        public static string ToImageIndicator(bool b, string str0, string str1)
        {
            return b ? str0 : str1;
        }

        /// <summary>
        /// Formats the ushort with two decimal places, for example 42 becomes "42.00". The decimal
        /// separator follows the current culture.
        /// </summary>
        public static string ToPhotodiodes(ushort v)
        {
            return v.ToString("f2");
        }
        /// <summary>
        /// Convert.ToUInt16(string) accepts only integer text in the range 0 to 65535, such as
        /// "42". Any other text throws.
        /// </summary>
        public static ushort ToPhotodiodes(string str)
        {
            return Convert.ToUInt16(str);
        }
        /// <summary>
        /// Same formatting as ToPhotodiodes(ushort).
        /// </summary>
        public static string ToWater(ushort v)
        {
            return v.ToString("f2");
        }
        /// <summary>
        /// Same integer-only parsing rule as ToPhotodiodes(string).
        /// </summary>
        public static ushort ToWater(string str)
        {
            return Convert.ToUInt16(str);
        }

        public static string ToOnOff(bool b)
        {
            // true maps to "ON" and false to "OFF", the same mapping that the string form reads back.
            return b ? "ON" : "OFF";
        }
        /// <summary>
        /// Only the exact, case-sensitive text "ON" returns true. "OFF", null, "on" and every other
        /// string return false.
        /// </summary>
        public static bool ToOnOff(string str)
        {
            if (str == "OFF")
                return false;
            else if (str == "ON")
                return true;
            else
                return false;
        }
    }
}
