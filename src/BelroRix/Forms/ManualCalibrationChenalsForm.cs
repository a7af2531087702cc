using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public partial class ManualCalibrationChenalsForm : Form
    {
        #region ...Переменные...

        private Converts CONVERTS = new Converts();

        /// <summary>
        /// Range codes written into Ro_datchikov_temperatur. SetDiapazonResistance is only ever
        /// passed one of these four.
        /// </summary>
        private const byte Res50_Om = 0x01;
       
        private const byte Res100_Om = 0x02;

        private const byte Res500_Om = 0x03;

        private const byte Res1000_Om = 0x04;

        /// <summary>
        /// Static, so the backups outlive this form. Load overwrites both each time the form opens.
        /// </summary>
        static public Structures.LoadTable SaveLoadTable;

        static public Structures.CalibrationTable SaveCalibrationTable;

        /// <summary>
        /// Wizard step: 0 reads the selection, 1–18 are the resistance points, 20–24 the current
        /// points, and 25 means finished or closed. There is no case for 25, so device replies that
        /// arrive after it do nothing.
        /// </summary>
        private int StateOfCalibration = 0;

        private bool IsResistanceT1T8Check = false;

        private bool IsResistanceTokrCheck = false;

        private bool IsCurrentCheck = false;

        /// <summary>
        /// Raw readings are stored in step order: 50, 80, 100, 160, 500, 800, 1000, 1600 Ohm.
        /// CalkKoeffChenals reads them in pairs by index, so the order of the Add calls must match
        /// the Soprotivlenie table.
        /// </summary>
        List<Structures.ADSMeasurementdata> ListResistanceT1T8Measurement = new List<Structures.ADSMeasurementdata>();

        /// <summary>
        /// Channel tокр readings: index 0 is at 100 Ohm, index 1 at 160 Ohm.
        /// </summary>
        List<Structures.ADSMeasurementdata> ListResistanceTokrMeasurement = new List<Structures.ADSMeasurementdata>();

        /// <summary>
        /// Index 0 is the 4 mA reading, index 1 the 20 mA reading.
        /// </summary>
        List<Structures.ADSMeasurementdata> ListCurrentMeasurement = new List<Structures.ADSMeasurementdata>();

        #endregion
        /// <summary>
        /// Конструктор окна мастера калибровки каналов
        /// </summary>
        public ManualCalibrationChenalsForm()
        {
            InitializeComponent();
        }
 

        #region ..функции..

        /// <summary>
        /// Получение ответов измерения и перевод состояния мастера
        /// </summary>
        public void GetMeasurementData()
        {
            // Measurement reply. The step it runs next stores Program.ADSMeasurementTable, so that
            // table has to be filled before this call.
            NextButton.Enabled = true; //Разблокирую кнопки
            StartButton.Enabled = true;
            CancelButton.Enabled = true;

            MakeStateOfCalibration();
        }


        /// <summary>
        /// Функция обработки ответа от прибора и перевода мастера ручной калибровки в новое состояние.
        /// </summary>
        public void NewOptionsInstalled()
        {
            // Unlike the other two replies, an options reply does not advance the wizard. The user
            // presses Next to start the measurement.
            NextButton.Enabled = true; //Разблокирую кнопки
            StartButton.Enabled = true;
            CancelButton.Enabled = true;
        }


        /// <summary>
        /// Calibration reply. It advances straight away, so steps 1, 6 and 20 run without a Next
        /// press.
        /// </summary>
        public void NewCalibrationInstalled()
        {
            NextButton.Enabled = true; //Разблокирую кнопки
            StartButton.Enabled = true;
            CancelButton.Enabled = true;

            MakeStateOfCalibration();
        }

        /// <summary>
        /// Функция перевода от текущего состояния в новое состояние для оборудования.
        /// </summary>
        private void MakeStateOfCalibration()
        {
            // Steps that send a command store the next step before sending, because the reply
            // handler re-enters here with whatever step is stored. Steps that only change the
            // label wait for Next.
            switch (StateOfCalibration)
            {
                case 0:
                    // Called directly so the flags reflect the tree as it is now, not as of the
                    // last timer tick.
                    TimerForTree_Tick(null, null);//Узнаем что выбрал пользователь и переходим согласно его выбора.

                    // Clearing keeps the list indices aligned with Soprotivlenie after a restart
                    // from StartButton.
                    ListResistanceT1T8Measurement.Clear();//Каждый раз обнуляем наши списки значений
                    ListResistanceTokrMeasurement.Clear();
                    ListCurrentMeasurement.Clear();

                    MainTabControl.SelectedIndex = 1;

                    if (IsResistanceT1T8Check || IsResistanceTokrCheck) //Если выбраны каналы сопростивлений t1-t8 или tокр то переходим к калибровке
                    {
                        // Changes both tables, but only the calibration is sent here. The channel
                        // switches in LoadTable reach the device with the SendNewOptions of step 1
                        // or 6.
                        SwitchOnResistanceChenals();//Включаем все каналы измерения сопротивлений

                        if (IsResistanceT1T8Check) //Если кликнуты чекнуты какие то каналы кроме шунта то устанавливаем режимы измерения
                        {
                            StateOfCalibration = 1;
                        }
                        else
                        {//Если чек только на канале Shunt
                            // Only tокр selected: the 50 Ohm range is skipped and calibration
                            // starts at 100 Ohm, the only range used for tокр.
                            StateOfCalibration = 6;
                        }
                    }
                    else//Если не выбраны каналы сопротивления то сразу переходим к проверке тока
                    {
                        // The current channel switches go out with the SendNewOptions of step 20.
                        SwitchOnCurrentChenals();
                        StateOfCalibration = 20;
                    }
                    // The reply calls NewCalibrationInstalled, which runs the step just stored.
                    SendNewCalibration();
                    break;

                //Калибровка каналов измерения сопротивлений
                case 1:
                    SetDiapazonResistance(Res50_Om);//Выставляем диапазон измерения 50 Ом.
                    SetValueLabel.Text = "Установите сопротивление\r\n50 Ом";
                    StateOfCalibration = 2;

                    SendNewOptions();
                    break;

                case 2:
                    // Stored before measuring so that GetMeasurementData re-enters with step 3 and
                    // keeps the result.
                    StateOfCalibration = 3;
                    MakeMeasurement();

                    break;

                case 3:
                    // Index 0 of the list: the 50 Ohm point.
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);
                    SetValueLabel.Text = "Установите сопротивление\r\n80 Ом";
                    StateOfCalibration = 4;
                    break;

                case 4:
                    StateOfCalibration = 5;
                    MakeMeasurement();
                    break;

                case 5:
                    //Замер получен в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);

                    StateOfCalibration = 6;
                    // Goes straight into step 6 without waiting for Next, since step 6 only
                    // changes the range and sends options.
                    MakeStateOfCalibration();

                    break;

                //Калибровака шунта 1-ый диапазон
                case 6:
                    SetValueLabel.Text = "Установите сопротивление\r\n100 Ом";
                    SetDiapazonResistance(Res100_Om);//Выставляем диапазон измерения 100 Ом.
                    StateOfCalibration = 7;

                    SendNewOptions();
                    break;

                case 7:
                    StateOfCalibration = 8;
                    MakeMeasurement();

                    break;

                case 8:
                    // The same reading goes to both lists: index 2 of the T1–T8 list and index 0
                    // of the tокр list.
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);
                    ListResistanceTokrMeasurement.Add(Program.ADSMeasurementTable);

                    SetValueLabel.Text = "Установите сопротивление\r\n160 Ом";
                    StateOfCalibration = 9;

                    break;

                case 9:
                    StateOfCalibration = 10;
                    MakeMeasurement();
                    break;

                case 10:
                    //Замер получен в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);
                    ListResistanceTokrMeasurement.Add(Program.ADSMeasurementTable);

                    // T1–T8 continue to the 500 and 1000 Ohm ranges. A tокр-only run stops after
                    // 160 Ohm.
                    if (IsResistanceT1T8Check)
                    {
                        SetValueLabel.Text = "Установите сопротивление\r\n500 Ом";
                        SetDiapazonResistance(Res500_Om);//Выставляем диапазон измерения 500 Ом.
                        StateOfCalibration = 11;
                        SendNewOptions();
                    }
                    else
                    {
                        if (IsCurrentCheck)//Если есть калибровка токовых каналов 
                        {//Калибруем токовые каналы
                            SwitchOnCurrentChenals();//Включаем все каналы измерения токов
                            StateOfCalibration = 20;
                            // The current channel switches set in LoadTable are sent later, at
                            // step 20.
                            SendNewCalibration();
                        }
                        else
                        {//Если нету токовых каналов переходим на этап ЗАВЕРШЕНО
                            NextButton.Text = "Закрыть";
                            StateOfCalibration = 25;
                            MainTabControl.SelectedIndex = 2;
                            // Computes and sends the coefficients. NextButton_Click closes the
                            // form when it sees the text "Закрыть".
                            CalkKoeffChenals();//Расчитываем коэфициенты.
                        }
                    }

                    break;

                //Калибровка каналов измерения сопротивлений 2-ой диапазон
                case 11:
                    StateOfCalibration = 12;
                    MakeMeasurement();
                    break;

                case 12:
                    //Замер получен в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);

                    SetValueLabel.Text = "Установите сопротивление\r\n800 Ом";
                    StateOfCalibration = 13; 

                    break;

                case 13:
                    //Выполняем измерение на 800 Ом
                    StateOfCalibration = 14;
                    MakeMeasurement();
                    break;

                case 14:
                    //Замер получен  в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);

                    SetValueLabel.Text = "Установите сопротивление\r\n1000 Ом";
                    SetDiapazonResistance(Res1000_Om);//Выставляем диапазон измерения 1000 Ом.
                    StateOfCalibration = 15;
                    SendNewOptions();
                    break;

                case 15:

                    StateOfCalibration = 16;
                    MakeMeasurement();
                    break;

                case 16:
                    //Замер получен  в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);

                    SetValueLabel.Text = "Установите сопротивление\r\n1600 Ом";
                    StateOfCalibration = 17;
                    break;

                case 17:
                    //Выполняем измерение на 1600 Ом
                    StateOfCalibration = 18;
                    MakeMeasurement();

                    break;

                case 18:
                    //Замер получен в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListResistanceT1T8Measurement.Add(Program.ADSMeasurementTable);

                    if (IsCurrentCheck)//Если есть калибровка токовых каналов 
                    {//Калибруем токовые каналы
                        SwitchOnCurrentChenals();//Включаем все каналы измерения токов
                        // The current channel switches set in LoadTable are sent at step 20.
                        StateOfCalibration = 20;
                        SendNewCalibration();
                    }
                    else
                    {//Если нету токовых каналов переходим на этап ЗАВЕРШЕНО
                        NextButton.Text = "Закрыть";
                        StateOfCalibration = 25;
                        MainTabControl.SelectedIndex = 2;
                        CalkKoeffChenals();//Расчитываем коэфициенты.
                    }

                    break;

                //Калибровка токовых каналов 4
                case 20:
                    // Step 20 sends the LoadTable that holds the current channel switches.
                    SetValueLabel.Text = "Установите ток\r\n4 мА";
                    StateOfCalibration = 21;

                    SendNewOptions();
                    break;

                case 21:
                    //Выполняем измерение на 4 мА
                    StateOfCalibration = 22;
                    MakeMeasurement();
                    break;

                case 22:
                    //Замер получен  в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListCurrentMeasurement.Add(Program.ADSMeasurementTable);

                    SetValueLabel.Text = "Установите ток\r\n20 мА";
                    StateOfCalibration = 23;

                    break;

                case 23:
                    //Выполняем измерение на 20 мА
                    StateOfCalibration = 24;
                    MakeMeasurement();

                    break;

                //Завершем калибровку токов.
                case 24:
                    //Замер получен в (ADSMeasurementTable_MeasurementFinish) переходим к проверке ответов.!
                    ListCurrentMeasurement.Add(Program.ADSMeasurementTable);

                    NextButton.Text = "Закрыть";
                    StateOfCalibration = 25;//ВЫХОД ИЗ МАСТЕРА КАЛИВОРВКИ

                    MainTabControl.SelectedIndex = 2; //Выводим завершающую вкладку

                    CalkKoeffChenals();

                    break;

            }
        }


        /// <summary>
        /// Подсчет кожфициента линейной регрессии прямой вида Y=KX+B
        /// </summary>
        /// <param name="X1">Значение надо сооствтетствовать нынешний измерениям в сколько раз они отличаются? умножить на это число</param>
        /// <param name="X2">Значение надо сооствтетствовать нынешний измерениям в сколько раз они отличаются? умножить на это число</param>
        /// <param name="Y1">Значение которое надо выставить на приборе</param>
        /// <param name="Y2">Значение которое надо выставить на приборе</param>
        /// <returns>Возвращает коэфициент регрессии</returns>
        private float GetKoeff_K(float X1, float X2, float Y1, float Y2)
        {
            // Two-point wrapper. With two points, the least-squares slope is the slope of the line
            // through both.
            List<float> ListX = new List<float>();
            ListX.Add(X1);
            ListX.Add(X2);

            List<float> ListY = new List<float>();
            ListY.Add(Y1);
            ListY.Add(Y2);

            return GetKoeff_K(ListX, ListY);
        }


        /// <summary>
        /// Подсчет кожфициента линейной регрессии прямой вида Y=KX+B
        /// </summary>
        /// <param name="X">Cписок измерений</param>
        /// <param name="Y">Список соответствия измерениям на дисплее</param>
        /// <returns>Возвращает коэфициент регрессии</returns>
        private float GetKoeff_K(List<float> X, List<float> Y)
        {
            // Example: X = 48, 78 and Y = 50, 80 give n·ΣXY − ΣX·ΣY = 17280 − 16380 = 900 and
            // n·ΣXX − (ΣX)² = 16776 − 15876 = 900, so K = 1.
            float XY = 0;
            float SumY = 0;
            float SumX = 0;
            float XX = 0;

            // Products loop over Y.Count and sums over X.Count, so X and Y must be the same
            // length.
            for (int i = 0; i < Y.Count(); i++)
                XY += X[i] * Y[i];

            for (int i = 0; i < Y.Count(); i++)
                SumY += Y[i];

            for (int i = 0; i < X.Count(); i++)
                SumX += X[i];

            for (int i = 0; i < X.Count(); i++)
                XX += X[i] * X[i];

            // Identical X values make both parts zero. In float, 0/0 gives NaN rather than an
            // exception, and that value is stored as the coefficient.
            return (X.Count() * XY - SumX * SumY) / (X.Count() * XX - SumX * SumX);
        }


        /// <summary>
        /// Подсчет кожфициента линейной регрессии прямой вида Y=KX+B
        /// </summary>
        /// <param name="X1">Значение надо сооствтетствовать нынешний измерениям в сколько раз они отличаются? умножить на это число</param>
        /// <param name="X2">Значение надо сооствтетствовать нынешний измерениям в сколько раз они отличаются? умножить на это число</param>
        /// <param name="Y1">Значение которое надо выставить на приборе</param>
        /// <param name="Y2">Значение которое надо выставить на приборе</param>
        /// <param name="K">Коэфициент К в кейси</param>
        /// <returns>Возвращает коэфициент регрессии</returns>
        private float GetKoeff_B(float X1, float X2, float Y1, float Y2, float K)
        {
            List<float> ListX = new List<float>();
            ListX.Add(X1);
            ListX.Add(X2);

            List<float> ListY = new List<float>();
            ListY.Add(Y1);
            ListY.Add(Y2);

            return GetKoeff_B(ListX, ListY, K);
        }


        /// <summary>
        /// Подсчет кожфициента линейной регрессии прямой вида Y=KX+B
        /// </summary>
        /// <param name="X">Значение надо сооствтетствовать нынешний измерениям в сколько раз они отличаются? умножить на это число</param>
        /// <param name="Y">Значение которое надо выставить на приборе</param>
        /// <param name="K">Коэфициент К в кейси</param>
        /// <returns>Возвращает коэфициент регрессии</returns>
        private float GetKoeff_B(List<float> X, List<float> Y, float K)
        {
            float SumY = 0;
            float SumX = 0;

            for (int i = 0; i < Y.Count(); i++)
                SumY += Y[i];

            for (int i = 0; i < X.Count(); i++)
                SumX += X[i];

            // B = mean(Y) − K·mean(X). With the example above, (130 − 1·126) / 2 = 2, so Y = X + 2
            // maps 48 to 50.
            return (SumY - K * SumX) / (Y.Count());
        }

        public void MakeMeasurement()
        {//Отправляем команду измерения
            SetValueLabel.Text = "Подождите...\r\nИдет измерение";

            // The buttons stay disabled until the reply handler re-enables them.
            NextButton.Enabled = false;//Блокирую кнопки
            StartButton.Enabled = false;
            CancelButton.Enabled = false;

            Program.DATAMANAGER.DataSendManager(null, 0X23, 0, 0, 0, 0);
        }

        private void SendNewOptions()
        {
            NextButton.Enabled = false; //Блокирую кнопки
            StartButton.Enabled = false;
            CancelButton.Enabled = false;

            // Program.LoadTable is serialized at send time. Changes from
            // SwitchOnResistanceChenals, SwitchOnCurrentChenals and SetDiapazonResistance must
            // already be written back to Program.
            byte[] OptionsOfMCUDATA = CONVERTS.StructuraToByte(Program.LoadTable);
            Program.DATAMANAGER.DataSendManager(OptionsOfMCUDATA, Structures.DetailsRegister.WriteLoadTable);

        }

        private void SendNewCalibration()
        {
            NextButton.Enabled = false; //Блокирую кнопки
            StartButton.Enabled = false;
            CancelButton.Enabled = false;

            byte[] CalibrationDATA = CONVERTS.StructuraToByte(Program.CalibrationTable);

            Program.DATAMANAGER.DataSendManager(CalibrationDATA, Structures.DetailsRegister.WriteCalibrationTable);
        }

        /// <summary>
        /// Включает выбранные каналы измерения сопротивления и ставит им коэффициенты K = 1, B = 0, чтобы замеры были без калибровки.
        /// </summary>
        private unsafe void SwitchOnResistanceChenals()
        {
            // Both tables are structs, so these locals are copies. Nothing takes effect until they
            // are assigned back below.
            Structures.LoadTable LoadTable = Program.LoadTable;
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;

            for (int i = 0; i < 8; i++)
            {
                // Child i is channel t(i+1). Index 8 is tокр, handled separately because it has a
                // single K and B.
                if (ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked)
                {
                    LoadTable.switch_temperatura[i] = 1;
                    CalibrationTable.Calibrovka_resistance_K_50[i] = 1;
                    CalibrationTable.Calibrovka_resistance_B_50[i] = 0;
                    CalibrationTable.Calibrovka_resistance_K_100[i] = 1;
                    CalibrationTable.Calibrovka_resistance_B_100[i] = 0;
                    CalibrationTable.Calibrovka_resistance_K_500[i] = 1;
                    CalibrationTable.Calibrovka_resistance_B_500[i] = 0;
                    CalibrationTable.Calibrovka_resistance_K_1000[i] = 1;
                    CalibrationTable.Calibrovka_resistance_B_1000[i] = 0;
                }
            }

            if (ChenalsCalibratiotionTree.Nodes[0].Nodes[8].Checked)//Канал tокр
            {
                LoadTable.switch_temperatura[8] = 1;
                CalibrationTable.Calibrovka_tokr_K = 1;
                CalibrationTable.Calibrovka_tokr_B = 0;
            }

            Program.LoadTable = LoadTable;
            Program.CalibrationTable = CalibrationTable;
        }

        /// <summary>
        /// Включает выбранные каналы измерения тока и ставит им коэффициенты K = 1, B = 0, чтобы замеры были без калибровки.
        /// </summary>
        private unsafe void SwitchOnCurrentChenals()
        {
            Structures.LoadTable LoadTable = Program.LoadTable;
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;

            for (int i = 0; i < 8; i++)
            {
                // Children 0–7 of Nodes[1] are P1–P8.
                if (ChenalsCalibratiotionTree.Nodes[1].Nodes[i].Checked)
                {
                    LoadTable.switch_davlenie[i] = 1;
                    CalibrationTable.Calibrovka_current_K[i] = 1;
                    CalibrationTable.Calibrovka_current_B[i] = 0;
                }
            }

            Program.LoadTable = LoadTable;
            Program.CalibrationTable = CalibrationTable;
        }

        /// <summary>
        /// Выставляет диапазон измерения выбранным каналам измерения сопротивления.
        /// </summary>
        /// <param name="Diapazon">Res50_Om, Res100_Om, Res500_Om или Res1000_Om</param>
        private unsafe void SetDiapazonResistance(byte Diapazon)
        {
            Structures.LoadTable LoadTable = Program.LoadTable;

            // Nine entries: t1–t8 plus tокр at index 8, so tокр also follows every range change.
            for (int i = 0; i < 9; i++)
            {
                if (ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked)
                    LoadTable.Ro_datchikov_temperatur[i] = Diapazon;
            }

            Program.LoadTable = LoadTable;
        }

        /// <summary>
        /// Расчет коэффициентов K и B выбранных каналов по сохраненным замерам и отправка их в прибор.
        /// </summary>
        private unsafe void CalkKoeffChenals()
        {
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;
            Structures.ADSMeasurementdata X1, X2;

            // Range d uses readings 2d and 2d+1. For example, d = 2 pairs indices 4 and 5 with 500
            // and 800 Ohm.
            float[] Soprotivlenie = { 50, 80, 100, 160, 500, 800, 1000, 1600 };//Точки замеров в ListResistanceT1T8Measurement
            // These are pointers into the fixed buffers of the local copy. Writes through them
            // change only CalibrationTable, which is why it is assigned back to Program at the
            // end.
            float*[] Koeff_K = { CalibrationTable.Calibrovka_resistance_K_50, CalibrationTable.Calibrovka_resistance_K_100,
                CalibrationTable.Calibrovka_resistance_K_500, CalibrationTable.Calibrovka_resistance_K_1000 };
            float*[] Koeff_B = { CalibrationTable.Calibrovka_resistance_B_50, CalibrationTable.Calibrovka_resistance_B_100,
                CalibrationTable.Calibrovka_resistance_B_500, CalibrationTable.Calibrovka_resistance_B_1000 };

            for (int i = 0; i < 8; i++)
            {
                // The flag guards the index reads. Without T1–T8, the list holds only the 100 and
                // 160 Ohm readings.
                if (IsResistanceT1T8Check && ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked)
                {
                    for (int d = 0; d < 4; d++)//Диапазоны 50, 100, 500 и 1000 Ом
                    {
                        X1 = ListResistanceT1T8Measurement[2 * d];
                        X2 = ListResistanceT1T8Measurement[2 * d + 1];
                        Koeff_K[d][i] = GetKoeff_K(X1.canals_resistance[i], X2.canals_resistance[i], Soprotivlenie[2 * d], Soprotivlenie[2 * d + 1]);
                        Koeff_B[d][i] = GetKoeff_B(X1.canals_resistance[i], X2.canals_resistance[i], Soprotivlenie[2 * d], Soprotivlenie[2 * d + 1], Koeff_K[d][i]);
                    }
                }

                // Current channels share the loop index: i is P(i+1).
                if (IsCurrentCheck && ChenalsCalibratiotionTree.Nodes[1].Nodes[i].Checked)
                {
                    X1 = ListCurrentMeasurement[0];
                    X2 = ListCurrentMeasurement[1];
                    CalibrationTable.Calibrovka_current_K[i] = GetKoeff_K(X1.canals_current[i], X2.canals_current[i], 4, 20);
                    CalibrationTable.Calibrovka_current_B[i] = GetKoeff_B(X1.canals_current[i], X2.canals_current[i], 4, 20, CalibrationTable.Calibrovka_current_K[i]);
                }
            }

            if (IsResistanceTokrCheck)
            {
                X1 = ListResistanceTokrMeasurement[0];
                X2 = ListResistanceTokrMeasurement[1];
                // Channel tокр is slot 8 of canals_resistance and has only the 100 and 160 Ohm
                // points.
                CalibrationTable.Calibrovka_tokr_K = GetKoeff_K(X1.canals_resistance[8], X2.canals_resistance[8], 100, 160);
                CalibrationTable.Calibrovka_tokr_B = GetKoeff_B(X1.canals_resistance[8], X2.canals_resistance[8], 100, 160, CalibrationTable.Calibrovka_tokr_K);
            }

            Program.CalibrationTable = CalibrationTable;
            // Program.CalibrationTable now equals the backup, so the byte comparison in
            // FormClosing finds no difference and does not resend.
            SaveCalibrationTable = CalibrationTable;//Рассчитанная калибровка остается и после закрытия
            SendNewCalibration();
        }

        #endregion

        /// <summary>
        /// Выполняет команду выбора следуешего доступного шага калибровки.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            // The button text, set together with step 25, marks the last step.
            if (NextButton.Text == "Закрыть")
            {//Если программа доходит до последнего шага и замкнулась крнопка ТО закрываем окно
                this.Close();
            }
            else
            {
                MakeStateOfCalibration();
            }
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedIndex = 0;
            // Tables and lists are not restored here. Step 0 clears the lists and sets K = 1, B =
            // 0 again.
            StateOfCalibration = 0;
            StartButton.Enabled = false;
            NextButton.Text = "Далее";
        }

        /// <summary>
        /// Действие если при настройке каннала нажто ВСЕ
        /// </summary>
        private void AllchenalsRadionButton_CheckedChanged(object sender, EventArgs e)
        {
            ChenalsCalibratiotionTree.Enabled = false;
            // Each Checked change raises AfterCheck and arms TimerForTree, so the flags are
            // recomputed once, on the tick.
            ChenalsCalibratiotionTree.Nodes[0].Checked = true;
            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[0].Nodes.Count; i++)
                ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked = true;

            ChenalsCalibratiotionTree.Nodes[1].Checked = true;
            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[1].Nodes.Count; i++)
                ChenalsCalibratiotionTree.Nodes[1].Nodes[i].Checked = true;

        }

        /// <summary>
        /// Действие если при настройке каннала нажто ВЫБОРОЧНО
        /// </summary>
        private void SameChenalsRadionButton_CheckedChanged(object sender, EventArgs e)
        {
            ChenalsCalibratiotionTree.Enabled = true;
        }

        private void ChenalsCalibratiotionTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Событие снятие,уставновка выбора на каком то из каналов
        /// </summary>
        private void ChenalsCalibratiotionTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Many AfterCheck events from one click or one loop collapse into a single tick.
            TimerForTree.Enabled = true;
        }

        private void ChenalsCalibratiotionTree_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Время для того чтобы не слишком часто вызывать мигание чека
        /// </summary>
        private void TimerForTree_Tick(object sender, EventArgs e)
        {
            ChenalsCalibratiotionTree.BeginUpdate();//Остонавливает прорисовку окна дерева

            IsResistanceT1T8Check = false;

            for (int i = 0; i < 8; i++) //Цикл узнающий кликнут ли чек на t1-t8
            {
                if (ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked)
                {
                    IsResistanceT1T8Check = true;
                    break;
                }
            }

            if (ChenalsCalibratiotionTree.Nodes[0].Nodes[8].Checked)//Проверяем Tокр
            {
                IsResistanceTokrCheck = true;
            }
            else
            {
                IsResistanceTokrCheck = false;
            }

            if (IsResistanceT1T8Check || IsResistanceTokrCheck)//Если есть чек в ЛЮБОМ сопротивлении
            {
                // The resistance parent is only ever set here, never cleared, unlike the current
                // parent below.
                ChenalsCalibratiotionTree.Nodes[0].Checked = true; //нажимаем общий чек измерения сопоитивлений.
            }

            IsCurrentCheck = false;//Проверяем кликнут ли какой либо чек в токах, если кликнут то ставим в общем чек токов.

            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[1].Nodes.Count; i++)
            {
                if (ChenalsCalibratiotionTree.Nodes[1].Nodes[i].Checked)
                {
                    IsCurrentCheck = true;
                    break;
                }
            }
            ChenalsCalibratiotionTree.Nodes[1].Checked = IsCurrentCheck;//И отрисовываем его еще раз, вдруг он был не выставлен из за того что есть нажатые чеки в; сопротивлениях

            ChenalsCalibratiotionTree.EndUpdate();//Возобновляет прорисовку окна дерева.

            if (IsResistanceT1T8Check || IsResistanceTokrCheck || IsCurrentCheck) //Если выбран на чем то чек, то 
            {
                NextButton.Enabled = true; //Разрашаем продолжить калибровку.
            }
            else
            {
                NextButton.Enabled = false;//А если не выбранно ничего то запрешаем продолжать
            }

            // This must stay last. Setting the parent nodes above raises AfterCheck, which
            // re-enables the timer, and disabling it afterwards stops the repeat.
            TimerForTree.Enabled = false;//Времнный таймер останавливаем.
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Called with null arguments, so the handler must not read sender or e. Close raises
            // FormClosing again: the load table is resent, but the calibration comparison then
            // finds no difference.
            ManualCalibrationChenalsForm_FormClosing(null,null);
            this.Close();
        }

        private void ManualCalibrationChenalsForm_Load(object sender, EventArgs e)
        {
            SaveLoadTable = Program.LoadTable;//Сохраняем импульную последовательность на случай ОТМЕНА
            SaveCalibrationTable = Program.CalibrationTable;//И калибровку, которую мастер заменяет на K = 1, B = 0
        }

        /// <summary>
        /// При закрытие формы принудительно востонавливаем состояние узла нагрева
        /// и калибровку, если мастер оставил в приборе K = 1, B = 0.
        /// </summary>
        private void ManualCalibrationChenalsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The load table is restored and sent on every close, whatever step the wizard
            // reached.
            Program.LoadTable = SaveLoadTable;//Востонавливаем
            SendNewOptions();//Отправляем команду настоек БОЛОМЕТРА.
            StateOfCalibration = 25;//Ответы прибора больше не ведут мастер
            // The tables are compared by their serialized bytes. The restore is sent only when the
            // device still holds something other than the backup.
            if (!CONVERTS.StructuraToByte(Program.CalibrationTable).SequenceEqual(CONVERTS.StructuraToByte(SaveCalibrationTable)))
            {
                Program.CalibrationTable = SaveCalibrationTable;
                SendNewCalibration();
            }
        }

        /// <summary>
        /// Same effect on the nodes as the All radio button, but the tree stays enabled.
        /// </summary>
        private void CheckedALL_Click(object sender, EventArgs e)
        {
            ChenalsCalibratiotionTree.Nodes[0].Checked = true;
            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[0].Nodes.Count; i++)
                ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked = true;

            ChenalsCalibratiotionTree.Nodes[1].Checked = true;
            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[1].Nodes.Count; i++)
                ChenalsCalibratiotionTree.Nodes[1].Nodes[i].Checked = true;
        }

        private void CheckedNONE_Click(object sender, EventArgs e)
        {
            ChenalsCalibratiotionTree.Nodes[0].Checked = false;
            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[0].Nodes.Count; i++)
                ChenalsCalibratiotionTree.Nodes[0].Nodes[i].Checked = false;

            ChenalsCalibratiotionTree.Nodes[1].Checked = false;
            for (int i = 0; i < ChenalsCalibratiotionTree.Nodes[1].Nodes.Count; i++)
                ChenalsCalibratiotionTree.Nodes[1].Nodes[i].Checked = false;
        }
    }
}
