/*
 * Keeps the application's shared state in static fields: the windows, the Bluetooth, TCP client,
 * TCP server and COM port transport objects, the file and firmware helpers, and the device tables
 * other code reads and fills. Main sets rendering options before any window exists, builds the
 * forms and helpers, creates one DataManager and passes that same instance to all four transport
 * objects. It then hides the main form and runs the message loop on the login form.
 */
using System;
using System.Windows.Forms;
using BelroRix.Forms;

namespace BelroRix
{
    static class Program
    {

        public static MainForm MAINFORM;
        public static LoginForm LOGINFORM;
        public static PokazaniyaForm PokazaniyaForm;
        public static AlgoritmsForm AlgoritmsForm;
        public static OptionsForm OptionsForm;
        public static EditDataFrom EditDataFrom;
        public static DatchikiForm DatchikiForm;
        public static ServiceForm ServiceForm;
        public static ServiceFrom_GSMTerminal ServiceFrom_GSMTerminal;
        public static ServiceForm_WIFITerminal ServiceForm_WIFITerminal;
        public static MagazinForm MagazinForm;
        public static ManualCalibrationChenalsForm ManualCalibrationChenalsForm;

        public static bool IsAdministrationMode;

        public const byte SecretCode = 25;
        //----------------------------------------------------------------

        //----------------------------------------------------------------
        //интерфейс работы с портами по Bluetooth

        public static BluetoothClass BLUETOOTH;

        // интерфейс работы с портами по Tcp/ip
        public static TCPIPClientClass TCPIPClientCLASS;
        public static TCPIPServerClass TCPIPServerCLASS;

        // интерфейс работы с виртуальным COM портом
        public static ComPortClass COMPortCLASS;

        /// <summary>
        /// One instance is shared by all four transport objects, so data arriving over any
        /// interface reaches the same manager.
        /// </summary>
        public static DataManager DATAMANAGER;


        public static string NameOfConnectInterface;


        public static StorageFiles STORAGEFiles;

        public static UpdateFirmWare UPDATEFirmWare;
        //----------------------------------------------------------------

        // Таблица с ID проибора
        public static Structures.IdentificationTable IdentificationTable;
        // Таблица с настройками периферийных каналов
        public static Structures.interfaceConfigTable InterfaceConfigTable;
        // Таблица с настройками портов для загрузки данных
        public static Structures.LoadTable LoadTable;
        // Таблица с парольными настрйоками
        public static Structures.NotSecurityOptionsTable NotSecurityOptionsTable;
        // Таблица с настройками 
        public static Structures.CalibrationTable CalibrationTable;
        // Таблица с настройками 
        public static Structures.StatusTable StatusTable;
        /// <summary>
        /// Main allocates eight entries, each holding its type's default value until filled.
        /// </summary>
        public static Structures.PodSystemaYchetaTY[] PodSystemaYchetaTY;

        public static Structures.ADSMeasurementdata ADSMeasurementTable;
        public static Structures.PokazaniyaTable TekyshieTable;
        public static Structures.SummarnueTable SummarnueTable;
        public static Structures.GSMStatus GSMStatus;
        public static Structures.WIFIStatus WIFIStatus;
        public static Structures.SummarnueTable ReadArxivSummarnueTable;
        public static Structures.PokazaniyaTable ReadArxivPokazaniyaTable;
        public static byte[] ConfigurationVaribleString;
        //----------------------------------------------------------------

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first form is created;
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Starts as an empty string instead of null.
            NameOfConnectInterface = "";

            #region Создание окон

            MAINFORM = new MainForm();
            LOGINFORM = new LoginForm();
            AlgoritmsForm = new BelroRix.Forms.AlgoritmsForm();
            OptionsForm = new BelroRix.Forms.OptionsForm();
            PokazaniyaForm = new BelroRix.Forms.PokazaniyaForm();
            DatchikiForm = new BelroRix.Forms.DatchikiForm();
            ServiceForm = new BelroRix.Forms.ServiceForm();
            ServiceFrom_GSMTerminal = new ServiceFrom_GSMTerminal();
            ServiceForm_WIFITerminal = new BelroRix.Forms.ServiceForm_WIFITerminal();
            MagazinForm = new MagazinForm();

            #endregion

            #region Создание классов
            STORAGEFiles = new StorageFiles();
            UPDATEFirmWare = new UpdateFirmWare();

            DATAMANAGER = new DataManager();


            PodSystemaYchetaTY = new Structures.PodSystemaYchetaTY[8];

            // These constructors receive DATAMANAGER, so it must be created first; created later,
            // they would get null.
            TCPIPClientCLASS = new TCPIPClientClass(DATAMANAGER);
            TCPIPServerCLASS = new TCPIPServerClass(DATAMANAGER);

            COMPortCLASS = new ComPortClass(DATAMANAGER);
            BLUETOOTH = new BluetoothClass(DATAMANAGER);

            #endregion


            // Application.Run returns when LOGINFORM closes, so closing the login window makes
            // Main return even while other forms are open.
            MAINFORM.Visible = false;
            Application.Run(LOGINFORM);

        }
    }
}
