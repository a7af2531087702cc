/*
 * Turns each reply from the connected device into updates of the shared tables held on Program,
 * refreshes the forms that show them, and often answers with the next request, so replies form
 * chains. After a successful login the chain reads the identification table, date and time,
 * calibration, load table, extra options, each accounting subsystem and the configuration string,
 * then the current readings, totals, ADC measurements and status. Archive reading asks for one
 * record at a time, and a file upload sends 896-byte chunks and then a checksum. DataSendManager
 * routes outgoing packets to the transport chosen by Program.NameOfConnectInterface, and
 * IsFirstLoad, NowDateTime and DataOnSend are the state shared between calls.
 */
using System;
using System.Collections.Generic;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BelroRix
{
    /// <summary>
    /// Has no constructor logic: the fields below are set up on creation, and all work happens when
    /// DataReceiveManager or DataSendManager is called.
    /// </summary>
    public class DataManager
    {
        #region Private

        /// <summary>
        /// Converter used by every case that decodes a payload: ByteToStructura receives the bytes
        /// plus the current table value, and its result is cast back to that table's type.
        /// </summary>
        Converts CONVERTS = new Converts();
        CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);
        /// <summary>
        /// Last device date and time. It is filled by the 0x1A load reply and by a successful 0x19
        /// set-date reply, and is passed to the main form for display.
        /// </summary>
        Structures.datetime NowDateTime;

        #endregion

        #region Public

        /// <summary>
        /// Stays true until the first 0x07 reply arrives. That reply clears it and goes on to load
        /// readings. Later 0x07 replies, such as the ones after a settings reload, only end the
        /// chain and re-enable the buttons.
        /// </summary>
        public bool IsFirstLoad = true;

        #endregion

        #region Структуры

        /// <summary>
        /// One outgoing packet: payload length, command, payload bytes and four option bytes. In
        /// this class only the 0xC8 case reads it, using Command, Data and the four options to send
        /// the packet again; DataLen is not read here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SaveSendDataPacketStruct
        {
            public UInt16 DataLen;
            public UInt16 Command;
            public Byte[] Data;
            public Byte Option1;
            public Byte Option2;
            public Byte Option3;
            public Byte Option4;
        }

        #endregion

        #region Данные для отправки

        /// <summary>
        /// Packet that the 0xC8 reply sends again; whatever it holds at that moment is what goes
        /// out.
        /// </summary>
        public SaveSendDataPacketStruct DataOnSend;

        #endregion


        #region Менеджер приема данных

        /// <summary>
        /// Handles one decoded reply. Command chooses the case, the Option bytes carry result codes
        /// or indexes, and DataReceive is the payload. SendData is the delegate used for every
        /// follow-up request except the 0xC8 resend, so the next step of a chain starts only when
        /// its reply is processed here. A command with no matching case changes nothing beyond the
        /// receive indicator.
        /// </summary>
        public void DataReceiveManager(BelroRix.MainForm.SendDataEventHandler SendData, UInt16 Command, Byte Option1, Byte Option2, Byte Option3, Byte Option4, Byte[] DataReceive)
        {
            // Default two-zero-byte payload for follow-up requests. The archive cases replace it
            // with a record's date, and the upload cases replace it with a file chunk.
            Byte[] Data = new Byte[2] { 0x00, 0x00 };

            // The receive indicator is ticked and its timer started for every reply, before
            // dispatch, so unknown commands still show activity.
            Program.MAINFORM.RXstat.Checked = true;
            Program.MAINFORM.TimerRXstat.Enabled = true;

            switch (Command)
            {
                #region Security_request
                // Авторизация
                case 0x00:
                // Codes 0x00 and 0x01 are both treated as a passed login. The main form replaces
                // the login form, and the identification table (0x02) is requested, which starts
                // the load chain.
                case 0x01:                    
                    Program.MAINFORM.Visible = true;
                    Program.LOGINFORM.Visible = false;
                    SendData(Data, 0x02, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Error_identification
                case 0x02:
                    // The identification payload replaces the stored table, and the chain
                    // continues with date and time (0x1A).
                    Program.IdentificationTable = (Structures.IdentificationTable)CONVERTS.ByteToStructura(DataReceive, Program.IdentificationTable);
                    SendData(Data, 0x1A, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Load_datetime
                case 0x1A:
                    // The device clock is decoded, shown, and followed by the calibration request
                    // (0x03).
                    NowDateTime = (Structures.datetime)CONVERTS.ByteToStructura(DataReceive, NowDateTime);
                    Program.MAINFORM.ShowDateTime(NowDateTime);
                    SendData(Data, 0x03, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Error_calibration_config
                case 0x03:
                    // The calibration table is stored and shown on the service form, and the load
                    // table (0x04) is requested next.
                    Program.CalibrationTable = (Structures.CalibrationTable)CONVERTS.ByteToStructura(DataReceive, Program.CalibrationTable);
                    Program.ServiceForm.ShowCalibrationTable();
                    SendData(Data, 0x04, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Load_config
                case 0x04:
                    // The load table supplies CountPodSystemsYchetaTY, which 0x09 and 0x05 use to
                    // decide how many subsystem requests to make. Five views are refreshed from it
                    // before the extra options (0x09) are requested.
                    Program.LoadTable = (Structures.LoadTable)CONVERTS.ByteToStructura(DataReceive, Program.LoadTable);
                    Program.MAINFORM.ShowInformation();
                    Program.OptionsForm.ShowOptions();
                    Program.DatchikiForm.ShowDatchiki();
                    Program.ServiceForm.ShowZavodOptions();
                    Program.AlgoritmsForm.ShowColdWaterOptions();
                    SendData(Data, 0x09, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Error_podsystem_ychetaTY
                case 0x05:
                    // Option1 is the subsystem index echoed by the device and is used directly as
                    // the array index. An out-of-range index or a failed conversion jumps to the
                    // catch block, which only sets the status text and sends nothing, so the chain
                    // stops there.
                    try
                    {
                        Program.PodSystemaYchetaTY[Option1] = (Structures.PodSystemaYchetaTY)CONVERTS.ByteToStructura(DataReceive, Program.PodSystemaYchetaTY[Option1]);
                        // Counting loaded subsystems drives the loop: while the count differs from
                        // the table's count, the next index, equal to the count, is requested.
                        // Example with 3 subsystems: 0x09 asks for index 0; the replies push the
                        // count to 1, 2 and 3; at 3 the configuration string (0x07) is requested.
                        Program.AlgoritmsForm.AlgoritmsCountLoadedSystemTY++;
                        if (Program.LoadTable.CountPodSystemsYchetaTY != Program.AlgoritmsForm.AlgoritmsCountLoadedSystemTY)
                            SendData(Data, 0x05, Program.AlgoritmsForm.AlgoritmsCountLoadedSystemTY, 0x00, 0x00, 0x00);
                        else
                            SendData(Data, 0x07, 0x00, 0x00, 0x00, 0x00);
                    }
                    catch
                    {
                        Program.MAINFORM.StatusLabel.Text = "Ошибка в подсистемах учета ТЭ";
                    }
                    break;
                #endregion
                #region Load_configuration_varible
                case 0x07:
                    // The whole payload is stored as a new array of the same length. The readings
                    // view and the subsystem and unused-channel lists are then rebuilt from it, in
                    // that order.
                    Program.ConfigurationVaribleString = new Byte[DataReceive.Length];
                    DataReceive.CopyTo(Program.ConfigurationVaribleString, 0);
                    Program.PokazaniyaForm.PriparePokazViewFromConfigurationString();
                    Program.AlgoritmsForm.AlgoritmsLoadAllPodsystemsTY();
                    Program.AlgoritmsForm.AlgoritmsLoadCountNotUsedChenals();
                    // The first full load goes on to current readings (0x1E) with a null payload.
                    // Every later arrival here ends a settings reload, so it only reports success
                    // and unlocks the buttons.
                    if (IsFirstLoad)
                    {
                        IsFirstLoad = false;
                        Program.MAINFORM.StatusLabel.Text = "Информация с устройства успешно загружена, загрузка показаний...";
                        SendData(null, 0x1E, 0x00, 0x00, 0x00, 0x00);
                    }
                    else
                    {
                        Program.MAINFORM.StatusLabel.Text = "Настройки загружены";
                        Program.MAINFORM.EnableAllButtonOnForms();
                    }
                    break;
                #endregion
                #region Error_note_not_null_options
                case 0x09:
                    // The subsystem counter is reset to zero before the loop starts. If the load
                    // table reports zero subsystems, the counts already match and the chain skips
                    // straight to 0x07.
                    Program.NotSecurityOptionsTable = (Structures.NotSecurityOptionsTable)CONVERTS.ByteToStructura(DataReceive, Program.NotSecurityOptionsTable);
                    Program.OptionsForm.ShowNotSecurityOptions();
                    Program.AlgoritmsForm.AlgoritmsCountLoadedSystemTY = 0;
                    if (Program.LoadTable.CountPodSystemsYchetaTY != Program.AlgoritmsForm.AlgoritmsCountLoadedSystemTY)
                        SendData(Data, 0x05, Program.AlgoritmsForm.AlgoritmsCountLoadedSystemTY, 0x00, 0x00, 0x00);
                    else
                        SendData(Data, 0x07, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Error_write_podsystem_ychetaTY
                case 0x0F:
                case 0x10:
                    // Option1 is the write result. Only 1 (success) leaves early with a full
                    // settings reload (0x04); the buttons are unlocked later by the non-first 0x07
                    // reply. The other codes fall through to unlock the buttons and rebuild the
                    // subsystem lists from the data already held.
                    if (Option1 == 0x01)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Подсистема учета ТЭ успешно установлена, перезагрузка настроек...";
                        SendData(Data, 0x04, 0x00, 0x00, 0x00, 0x00);
                        break;
                    }
                    else if (Option1 == 0x00)
                        Program.MAINFORM.StatusLabel.Text = "Ошибка в подсистемах учета ТЭ";
                    // Code 2 (write protection) also asks for a reload, yet it still falls through
                    // below. The buttons are therefore unlocked at once while the reload chain
                    // runs.
                    if (Option1 == 0x02)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                        Program.MAINFORM.ShowMessage("Установлена защита от записи!");
                        SendData(Data, 0x04, 0x00, 0x00, 0x00, 0x00);
                    }
                    if (Option1 == 0x03)
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    Program.MAINFORM.EnableAllButtonOnForms();
                    Program.AlgoritmsForm.AlgoritmsLoadAllPodsystemsTY();
                    Program.AlgoritmsForm.AlgoritmsLoadCountNotUsedChenals();
                    break;
                #endregion
                #region Error_write_change_option
                // Option1 only selects the status text: 1 success, 0 write protection, 2 no link
                // with the microcontroller. In every case the payload is decoded as the load table
                // the device now holds, and all views are refreshed from it.
                case 0x14:
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Новые настройки успешно установлены";
                    if (Option1 == 0x00)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                        Program.MAINFORM.ShowMessage("Установлена защита от записи!");
                    }
                    if (Option1 == 0x02)
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    Program.LoadTable = (Structures.LoadTable)CONVERTS.ByteToStructura(DataReceive, Program.LoadTable);
                    Program.MAINFORM.ShowInformation();
                    Program.OptionsForm.ShowOptions();
                    Program.DatchikiForm.ShowDatchiki();
                    Program.ServiceForm.ShowZavodOptions();
                    Program.AlgoritmsForm.ShowColdWaterOptions();
                    Program.MAINFORM.EnableAllButtonOnForms();
                    // The manual calibration form is notified only when it exists, because the
                    // reference is null while that form is not open.
                    if (Program.ManualCalibrationChenalsForm != null)
                        Program.ManualCalibrationChenalsForm.NewOptionsInstalled();
                    break;
                #endregion
                #region Error_write_new_calibration
                // Same pattern as 0x14, applied to the calibration table: the status comes from
                // Option1, and the returned table is always stored and shown.
                case 0x15:
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Новые калибровочные коэффициенты успешно установлены";
                    if (Option1 == 0x00)
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                    if (Option1 == 0x02)
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    Program.CalibrationTable = (Structures.CalibrationTable)(CONVERTS.ByteToStructura(DataReceive, Program.CalibrationTable));
                    Program.ServiceForm.ShowCalibrationTable();
                    if (Program.ManualCalibrationChenalsForm != null)
                        Program.ManualCalibrationChenalsForm.NewCalibrationInstalled();
                    break;
                #endregion      
                #region Error_write_notsecurity_option
                case 0x16:
                    // Any code other than 1 is reported as a lost link with the microcontroller.
                    // The returned extra-options table is stored either way.
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Новые настройки успешно установлены";
                    else
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    Program.NotSecurityOptionsTable = (Structures.NotSecurityOptionsTable)CONVERTS.ByteToStructura(DataReceive, Program.NotSecurityOptionsTable);
                    Program.OptionsForm.ShowNotSecurityOptions();
                    break;
                #endregion
                #region Error_write_zavodparam
                case 0x17:
                    // Factory-parameter write result. The interface configuration returned by the
                    // device is stored and shown whether or not the write succeeded.
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Новые заводские параметры успешно установлены";
                    else
                        Program.MAINFORM.StatusLabel.Text = "Заводские параметры НЕ установлены";
                    Program.InterfaceConfigTable = (Structures.interfaceConfigTable)CONVERTS.ByteToStructura(DataReceive, Program.InterfaceConfigTable);
                    Program.ServiceForm.ShowZavodParam();
                    break;
                #endregion
                #region Load_zavod_settings
                case 0x18:
                    // Plain read of the factory parameters, with no follow-up request.
                    Program.InterfaceConfigTable = (Structures.interfaceConfigTable)CONVERTS.ByteToStructura(DataReceive, Program.InterfaceConfigTable);
                    Program.ServiceForm.ShowZavodParam();
                    break;
                #endregion
                #region Error_write_dateset
                case 0x19:
                    // Only a successful set (1) decodes the payload as the new clock. For 0 (write
                    // protection) and 2 (no link), NowDateTime keeps its old value.
                    if (Option1 == 0x01)
                    {
                        NowDateTime = (Structures.datetime)CONVERTS.ByteToStructura(DataReceive, NowDateTime);
                        Program.MAINFORM.ShowDateTime(NowDateTime);
                        Program.MAINFORM.StatusLabel.Text = "Дата и время успешно установлено";
                    }
                    if (Option1 == 0x02)
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    if (Option1 == 0x00)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                        Program.MAINFORM.ShowMessage("Установлена защита от записи!");
                    }
                    break;
                #endregion
                #region Load_pokazaniya_tekyshie
                case 0x1E:
                    // Current readings are shown for the subsystem selected in the combo box, and
                    // the accumulated totals (0x20) are requested next.
                    Program.TekyshieTable = (Structures.PokazaniyaTable)CONVERTS.ByteToStructura(DataReceive, Program.TekyshieTable);
                    Program.PokazaniyaForm.ShowPokazaniyaTable(Program.PokazaniyaForm.TekyshieView,
                                                               Program.PokazaniyaForm.PodSystemComboBox.SelectedIndex,
                                                               Program.TekyshieTable,
                                                               Program.PokazaniyaForm.NoDataInTekyshieLabel,
                                                               Program.PokazaniyaForm.TekyshieTemperatura,
                                                               Program.PokazaniyaForm.TekyshieDavlenie,
                                                               Program.PokazaniyaForm.TekyshieObemnui_rasxod,
                                                               Program.PokazaniyaForm.TekyshieMassovui_rasxod,
                                                               Program.PokazaniyaForm.TekyshieEnergi);
                    SendData(Data, 0x20, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Load_pokazaniya_summarnue
                case 0x20:
                    // Totals use the same combo-box selection, and the ADC and primary measurement
                    // data (0x0A) is requested next.
                    Program.SummarnueTable = (Structures.SummarnueTable)CONVERTS.ByteToStructura(DataReceive, Program.SummarnueTable);
                    Program.PokazaniyaForm.ShowSummarnueTable(Program.PokazaniyaForm.SummView,
                                                              Program.PokazaniyaForm.PodSystemComboBox.SelectedIndex,
                                                              Program.SummarnueTable,
                                                              Program.PokazaniyaForm.NoDataInNakoplenLabel);
                    SendData(Data, 0x0A, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Load_ADS_and_pervich_measurement
                case 0x0A:
                    // After the measurements are shown, the status table (0x06) is requested; it
                    // is the last step of the readings chain.
                    Program.ADSMeasurementTable = (Structures.ADSMeasurementdata)CONVERTS.ByteToStructura(DataReceive, Program.ADSMeasurementTable);
                    Program.PokazaniyaForm.ShowItemsAndGroupsForADSMeasurementPokaz(Program.PokazaniyaForm.PervichView, Program.ADSMeasurementTable);
                    SendData(Data, 0x06, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Send_measurement_data
                case 0x23:
                    // On-demand measurement with no follow-up. A success code updates the
                    // measurement view and, if the form is open, the manual calibration form.
                    if (Option1 == 0x01)
                    {
                        Program.ADSMeasurementTable = (Structures.ADSMeasurementdata)CONVERTS.ByteToStructura(DataReceive, Program.ADSMeasurementTable);
                        Program.PokazaniyaForm.ShowItemsAndGroupsForADSMeasurementPokaz(Program.PokazaniyaForm.PervichView, Program.ADSMeasurementTable);
                        if (Program.ManualCalibrationChenalsForm != null)
                            Program.ManualCalibrationChenalsForm.GetMeasurementData();
                    }
                    else
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    break;
                #endregion
                #region Load_status
                case 0x06:
                    // End of the readings chain. The buttons are unlocked only while
                    // ReadValuesCheckBox is unchecked; while it is checked they stay as they are.
                    Program.StatusTable = (Structures.StatusTable)CONVERTS.ByteToStructura(DataReceive, Program.StatusTable);
                    Program.MAINFORM.ShowStatus();
                    Program.MAINFORM.StatusLabel.Text = "Показания загружены";
                    if(!Program.PokazaniyaForm.ReadValuesCheckBox.Checked)
                        Program.MAINFORM.EnableAllButtonOnForms();
                    break;
                #endregion
                #region Clear_magazin
                case 0x28:
                    // Clearing the database journal: any code other than 1 is shown as write
                    // protection.
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Журнал с базы данных успешно очищен";
                    else
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                    break;
                #endregion    
                #region Clear_magazin_on_mk
                case 0x29:
                    // Clearing the microcontroller journal, with the same three result codes as
                    // the other write replies.
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Журнал с МК успешно очищен";
                    if (Option1 == 0x00)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                        Program.MAINFORM.ShowMessage("Установлена защита от записи!");
                    }
                    if (Option1 == 0x02)
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    break;
                #endregion
                #region Clear_pokazaniya
                case 0x2A:
                    // Clearing the accumulated readings: 1 success, 0 write protection, 2 no link.
                    if (Option1 == 0x01)
                        Program.MAINFORM.StatusLabel.Text = "Накопленные показания успешно очищены";
                    if (Option1 == 0x00)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Установлена защита от записи!";
                        Program.MAINFORM.ShowMessage("Установлена защита от записи!");
                    }
                    if (Option1 == 0x02)
                        Program.MAINFORM.StatusLabel.Text = "Внутренняя ошибка устройства - нет связи с МК";
                    break;
                #endregion
                #region Load_pokaz_arxiv_chasovoy
                case 0x32:
                    // While the journal check on the service form is active (its stop button is
                    // enabled), hourly records are decoded and passed with Option1 to
                    // CheckMagazin. This case then sends no next request itself.
                    if (Program.ServiceForm.StopOfCheckMagazin.Enabled)
                    {
                        Program.ReadArxivPokazaniyaTable = (Structures.PokazaniyaTable)CONVERTS.ByteToStructura(DataReceive, Program.ReadArxivPokazaniyaTable);
                        Program.ServiceForm.CheckMagazin(Option1);
                        break;
                    }
                    else
                    {
                        // Option1 1 means a record came back. Any other code means no more hourly
                        // records, so reading moves on to the daily archive.
                        if (Option1 == 0x01)
                        {
                            Program.ReadArxivPokazaniyaTable = (Structures.PokazaniyaTable)CONVERTS.ByteToStructura(DataReceive, Program.ReadArxivPokazaniyaTable);
                            Structures.PokazaniyaTable ArxivZapis = Program.ReadArxivPokazaniyaTable;
                            // The date is checked before a DateTime is built, because the
                            // constructor throws on values such as month 0. A bad record shows a
                            // message and ends the reading, with no further request and no button
                            // unlock.
                            if (!IsCorrectArxivDate(ArxivZapis.date_time))
                            {
                                MessageBox.Show("Ошибка в базе данных. Данные не корректны");
                                break;
                            }
                            // The year is stored as an offset from 2000, and minutes and seconds
                            // are dropped. Example: Year 24, Month 3, Day 15, Hour 7 gives
                            // 2024-03-15 07:00:00.
                            DateTime dattime = new DateTime(ArxivZapis.date_time.Year + 2000, ArxivZapis.date_time.Month, ArxivZapis.date_time.Day, ArxivZapis.date_time.Hour, 0, 0);
                            // Records dated up to and including the end picker's value are kept,
                            // and the record's own date is sent back with Option1 0x02 to ask for
                            // the record after it. The first record past the end date is discarded
                            // and the next archive is started.
                            if (dattime <= Program.MagazinForm.ArxivEndDateTimePicker.Value)
                            {
                                Program.MagazinForm.ChasovueArxiv.Add(Program.ReadArxivPokazaniyaTable);
                                // The tree level depends on the archive: 3 for hourly, 0x02 for
                                // daily, 0x01 for monthly and 0x04 for accumulated.
                                Program.MagazinForm.TreePutDate(3, dattime);
                                Data = CONVERTS.StructuraToByte(ArxivZapis.date_time);
                                SendData(Data, 0x32, 0x02, 0x00, 0x00, 0x00);    // Read_pokaz_arxiv_chasovoy
                            }
                            else
                            {
                                Program.MagazinForm.ReadArxivData(0x02);
                                Program.MAINFORM.StatusLabel.Text = "Загрузка суточного архива...";
                            }
                        }
                        else
                        {
                            Program.MagazinForm.ReadArxivData(0x02);
                            Program.MAINFORM.StatusLabel.Text = "Загрузка суточного архива...";
                        }
                    }
                    break;
                #endregion
                #region Load_pokaz_arxiv_sytochny
                case 0x34:
                    // Daily archive, following the same one-record-per-request loop as hourly.
                    // When it runs out or passes the end date, the monthly archive is started with
                    // ReadArxivData(0x01).
                    if (Option1 == 0x01)
                    {
                        Program.ReadArxivPokazaniyaTable = (Structures.PokazaniyaTable)CONVERTS.ByteToStructura(DataReceive, Program.ReadArxivPokazaniyaTable);
                        Structures.PokazaniyaTable ArxivZapis = Program.ReadArxivPokazaniyaTable;
                        if (!IsCorrectArxivDate(ArxivZapis.date_time))
                        {
                            MessageBox.Show("Ошибка в базе данных. Данные не корректны");
                            break;
                        }
                        DateTime dattime = new DateTime(ArxivZapis.date_time.Year + 2000, ArxivZapis.date_time.Month, ArxivZapis.date_time.Day, ArxivZapis.date_time.Hour, 0, 0);
                        if (dattime <= Program.MagazinForm.ArxivEndDateTimePicker.Value)
                        {
                            Program.MagazinForm.SytochnueArxiv.Add(Program.ReadArxivPokazaniyaTable);
                            Program.MagazinForm.TreePutDate(0x02, dattime);
                            Data = CONVERTS.StructuraToByte(ArxivZapis.date_time);
                            SendData(Data, 0x34, 0x02, 0x00, 0x00, 0x00);    // Read_pokaz_arxiv_sytochny
                        }
                        else
                        {
                            Program.MagazinForm.ReadArxivData(0x01);
                            Program.MAINFORM.StatusLabel.Text = "Загрузка месячного архива...";
                        }
                    }
                    else
                    {
                        Program.MagazinForm.ReadArxivData(0x01);
                        Program.MAINFORM.StatusLabel.Text = "Загрузка месячного архива...";
                    }
                    break;
                #endregion
                #region Load_pokaz_arxiv_mesyachny
                case 0x36:
                    // Monthly archive, same loop. When it finishes, the accumulated archive is
                    // started with ReadArxivData(0x04).
                    if (Option1 == 0x01)
                    {
                        Program.ReadArxivPokazaniyaTable = (Structures.PokazaniyaTable)CONVERTS.ByteToStructura(DataReceive, Program.ReadArxivPokazaniyaTable);
                        Structures.PokazaniyaTable ArxivZapis = Program.ReadArxivPokazaniyaTable;
                        if (!IsCorrectArxivDate(ArxivZapis.date_time))
                        {
                            MessageBox.Show("Ошибка в базе данных. Данные не корректны");
                            break;
                        }
                        DateTime dattime = new DateTime(ArxivZapis.date_time.Year + 2000, ArxivZapis.date_time.Month, ArxivZapis.date_time.Day, ArxivZapis.date_time.Hour, 0, 0);
                        if (dattime <= Program.MagazinForm.ArxivEndDateTimePicker.Value)
                        {
                            Program.MagazinForm.MesyachnueArxiv.Add(Program.ReadArxivPokazaniyaTable);
                            Program.MagazinForm.TreePutDate(0x01, dattime);
                            Data = CONVERTS.StructuraToByte(ArxivZapis.date_time);
                            SendData(Data, 0x36, 0x02, 0x00, 0x00, 0x00);    // Read_pokaz_arxiv_mesyachny
                        }
                        else
                        {
                            Program.MagazinForm.ReadArxivData(0x04);
                            Program.MAINFORM.StatusLabel.Text = "Загрузка архива с накопленными показаниями...";
                        }
                    }
                    else
                    {
                        Program.MagazinForm.ReadArxivData(0x04);
                        Program.MAINFORM.StatusLabel.Text = "Загрузка архива с накопленными показаниями...";
                    }
                    break;
                #endregion
                #region Load_pokaz_arxiv_nakoplenny_summarnue
                case 0x38:
                    // Accumulated totals are decoded as a SummarnueTable instead of a readings
                    // table. This is the last archive, so finishing reports completion and unlocks
                    // the buttons.
                    if (Option1 == 0x01)
                    {
                        Program.ReadArxivSummarnueTable = (Structures.SummarnueTable)CONVERTS.ByteToStructura(DataReceive, Program.ReadArxivSummarnueTable);
                        Structures.SummarnueTable ArxivZapis = Program.ReadArxivSummarnueTable;
                        if (!IsCorrectArxivDate(ArxivZapis.date_time))
                        {
                            MessageBox.Show("Ошибка в базе данных. Данные не корректны");
                            break;
                        }
                        DateTime dattime = new DateTime(ArxivZapis.date_time.Year + 2000, ArxivZapis.date_time.Month, ArxivZapis.date_time.Day, ArxivZapis.date_time.Hour, 0, 0);
                        if (dattime <= Program.MagazinForm.ArxivEndDateTimePicker.Value)
                        {
                            Program.MagazinForm.NacoplennueArxiv.Add(Program.ReadArxivSummarnueTable);
                            Program.MagazinForm.TreePutDate(0x04, dattime);
                            Data = CONVERTS.StructuraToByte(ArxivZapis.date_time);
                            SendData(Data, 0x38, 0x02, 0x00, 0x00, 0x00);    // Read_pokazaniya_arxiv_nakoplenny_summarnue
                        }
                        else
                        {
                            Program.MAINFORM.StatusLabel.Text = "Загрузка архива успешно завершена";
                            Program.MAINFORM.EnableAllButtonOnForms();
                        }
                    }
                    else
                    {
                        Program.MAINFORM.StatusLabel.Text = "Загрузка архива успешно завершена";
                        Program.MAINFORM.EnableAllButtonOnForms();
                    }
                    break;
                #endregion
                #region Open_file_for_loading
                case 0x50:
                    // The progress bar range is 0 to the file size cast to int. It is reset before
                    // the result code is checked, so it is at zero in both branches.
                    Program.MAINFORM.StatusProgressBar.Maximum = (int)Program.STORAGEFiles.LoadSizeFile;
                    Program.MAINFORM.StatusProgressBar.Minimum = 0x00;
                    Program.MAINFORM.StatusProgressBar.Value = 0x00;
                    if (Option1 == 0x00)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Нет доступа к файлу на устройстве";
                        Program.MAINFORM.EnableAllButtonOnForms();
                    }
                    else
                    {
                        // The offset grows by the length actually returned, not by 896. If the
                        // chunks come back as 896, 896 and 208 bytes of a 2000-byte file, the
                        // offset goes 896, 1792 and 2000.
                        Data = Program.STORAGEFiles.OpenPitchFile(896);
                        Program.STORAGEFiles.LoadOffsetFile += Data.Length;
                        SendData(Data, 0x51, 0x00, 0x00, 0x00, 0x00);                        
                    }
                    break;
                #endregion
                #region Load_file_to_device
                case 0x51:
                    if (Option1 == 0x01)
                    {
                        Program.MAINFORM.StatusProgressBar.Value = (int)Program.STORAGEFiles.LoadOffsetFile;
                        Program.MAINFORM.StatusLabel.Text = "Идет загрузка (" + Program.STORAGEFiles.LoadOffsetFile + " из " + Program.STORAGEFiles.LoadSizeFile + ")";
                        // The upload ends only when the offset equals the size exactly; the file's
                        // MD5 is then sent with 0x52 for the device to compare.
                        if (Program.STORAGEFiles.LoadOffsetFile != Program.STORAGEFiles.LoadSizeFile)
                        {
                            Data = Program.STORAGEFiles.OpenPitchFile(896);
                            Program.STORAGEFiles.LoadOffsetFile += Data.Length;
                            SendData(Data, 0x51, 0x00, 0x00, 0x00, 0x00);
                        }
                        else
                            SendData(Program.STORAGEFiles.LoadMD5File, 0x52, 0x00, 0x00, 0x00, 0x00);                            
                    }
                    else
                    {
                        // On a failed chunk the upload stops: the progress bar is cleared and the
                        // buttons are unlocked, and nothing more is sent.
                        Program.MAINFORM.StatusProgressBar.Value = 0x00;
                        Program.MAINFORM.StatusLabel.Text = "Ошибка сохранения файла на устройстве";
                        Program.MAINFORM.EnableAllButtonOnForms();
                    }
                    break;
                #endregion
                #region Load_file_end
                case 0x52:
                    Program.MAINFORM.StatusProgressBar.Value = 0x00;
                    // After a checksum match, the install command follows from the file type:
                    // ESP32 0x55, bootloader 0x56, main firmware 0x57. Other types send nothing. A
                    // mismatch (0) unlocks the buttons.
                    if (Option1 == 0x01)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Файл на устройства успешно загружен";
                        switch (Program.STORAGEFiles.LoadTypeFile)
                        {
                            case (int)Structures.DeviceComponents.ESP32:
                                SendData(Data, 0x55, 0x00, 0x00, 0x00, 0x00);
                                break;
                            case (int)Structures.DeviceComponents.BootLoader:
                                SendData(Data, 0x56, 0x00, 0x00, 0x00, 0x00);
                                break;
                            case (int)Structures.DeviceComponents.FirmWare:
                                SendData(Data, 0x57, 0x00, 0x00, 0x00, 0x00);
                                break;
                        }
                    }
                    if (Option1 == 0x00)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Ошибка, контрольные суммы не сопадают!";
                        Program.MAINFORM.EnableAllButtonOnForms();
                    }
                    break;
                #endregion
                #region Update_ESP
                case 0x55:
                    // Only a status message is set, with no follow-up request and no button
                    // unlock.
                    if (Option1 == 0x01)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Прошивка на ESP32 успешно установлена";
                    }
                    else
                    {
                        Program.MAINFORM.StatusLabel.Text = "Прошивка на ESP32 НЕ установлена!";
                    }
                    break;
                #endregion
                #region Update_bootloader
                case 0x56:
                    // After the bootloader is installed, the identification table (0x02) is
                    // requested again. This re-runs the load chain from that step.
                    if (Option1 == 0x01)
                    {
                        Program.MAINFORM.StatusLabel.Text = "BootLoader успешно установлен";
                        Program.MAINFORM.EnableAllButtonOnForms();                        
                        SendData(Data, 0x02, 0x00, 0x00, 0x00, 0x00);
                    }
                    else
                    {
                        Program.MAINFORM.StatusLabel.Text = "BootLoader НЕ установлен!";
                    }
                    break;
                #endregion
                #region Update_main_programm
                case 0x57:
                    // Main firmware, handled like the bootloader: on success the buttons are
                    // unlocked and the device is read again from 0x02.
                    if (Option1 == 0x01)
                    {
                        Program.MAINFORM.StatusLabel.Text = "Основная прошивка МК успешно установлена";
                        Program.MAINFORM.EnableAllButtonOnForms();
                        SendData(Data, 0x02, 0x00, 0x00, 0x00, 0x00);
                    }
                    else
                    {
                        Program.MAINFORM.StatusLabel.Text = "Основная прошивка МК НЕ установлена!";
                    }
                    break;
                #endregion
                #region Load_GSM_Terminal_WIFIStatus
                case 0x5A:
                    // The GSM status is shown, and the terminal log (0x5B) is requested next.
                    Program.GSMStatus = (Structures.GSMStatus)CONVERTS.ByteToStructura(DataReceive, Program.GSMStatus);
                    Program.ServiceFrom_GSMTerminal.ShowGSMStatus();
                    SendData(Data, 0x5B, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region Load_GSM_Terminal_Log
                case 0x5B:
                    // Option2 is passed along with the log bytes. The log timer is restarted only
                    // while the button caption reads the deactivate text, so changing that caption
                    // string would stop the polling.
                    Program.ServiceFrom_GSMTerminal.ShowTerminalLog(DataReceive, Option2);
                    if (Program.ServiceFrom_GSMTerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceFrom_GSMTerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion
                #region GSM_Terminal_EnableTerminal
                case 0x5C:
                    // Enable and disable replies carry no data; they only restart log polling
                    // under the same caption check.
                    if (Program.ServiceFrom_GSMTerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceFrom_GSMTerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion
                #region GSM_Terminal_DisableTerminal
                case 0x5D:
                    if (Program.ServiceFrom_GSMTerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceFrom_GSMTerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion
                #region GSM_Terminal_Send_SMS
                case 0x5E:                    
                    // Option1 1 means the SMS was accepted; any other value is reported as an
                    // invalid phone number.
                    if (Option1 == 1)
                        Program.MAINFORM.StatusLabel.Text = "СМС отправляется...";
                    else
                        Program.MAINFORM.StatusLabel.Text = "Номер телефона не корректен!";
                    if (Program.ServiceFrom_GSMTerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceFrom_GSMTerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion
                #region Reset
                case 0x64:
                    // Result of the microcontroller restart, shown in the status bar only.
                    if (Option1 == 1)
                        Program.MAINFORM.StatusLabel.Text = "Перезапуск МК произведен успешно";
                    else
                        Program.MAINFORM.StatusLabel.Text = "Ошибка, перезапуск МК не произведен";
                    break;
                #endregion
                #region WIFI_Terminal_GetWIFIStatus
                case 0x6E:
                    // The WiFi status is shown, and the WiFi terminal log (0x6F) is requested
                    // next, mirroring the GSM pair.
                    Program.WIFIStatus = (Structures.WIFIStatus)CONVERTS.ByteToStructura(DataReceive, Program.WIFIStatus);
                    Program.ServiceForm_WIFITerminal.ShowWIFIStatus();
                    SendData(Data, 0x6F, 0x00, 0x00, 0x00, 0x00);
                    break;
                #endregion
                #region WIFI_Terminal_GetLog
                case 0x6F:
                    // Same caption-driven log polling as the GSM terminal, but on the WiFi form.
                    Program.ServiceForm_WIFITerminal.ShowTerminalLog(DataReceive, Option2);
                    if (Program.ServiceForm_WIFITerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceForm_WIFITerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion  
                #region WIFI_Terminal_EnableTerminal
                case 0x70:
                    if (Program.ServiceForm_WIFITerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceForm_WIFITerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion 
                #region WIFI_Terminal_DisableTerminal
                case 0x71:
                    if (Program.ServiceForm_WIFITerminal.Terminal_EnableButton.Text == "Деактивировать терминал")
                        Program.ServiceForm_WIFITerminal.TimerReadLog.Enabled = true;
                    break;
                #endregion 
                #region Other                
                // The stored DataOnSend packet is sent again by calling DataSendManager directly,
                // bypassing the SendData delegate.
                case 0xC8: // Отмена при статусе Security_response_error / Load_config_error
                    DataSendManager(DataOnSend.Data, DataOnSend.Command, DataOnSend.Option1, DataOnSend.Option2, DataOnSend.Option3, DataOnSend.Option4);
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Дата записи архива, из которой можно получить DateTime (год, месяц, день, час).
        /// </summary>
        private static bool IsCorrectArxivDate(Structures.datetime date)
        {
            // Month is tested before DaysInMonth, and && stops early, so an out-of-range month
            // never reaches the call that would throw. Example: Year 23, Month 2, Day 29 fails
            // because 2023 has 28 February days; Year 24 passes.
            return date.Month != 0 && date.Month <= 12 && date.Day != 0
                && date.Day <= DateTime.DaysInMonth(date.Year + 2000, date.Month) && date.Hour <= 23;
        }

        #endregion

        #region Менеджер отправки данных

        /// <summary>
        /// A null payload becomes one zero byte, so each transport receives a non-empty array.
        /// Routing compares exact interface names, and a name matching no case sends nothing,
        /// without any error.
        /// </summary>
        public void DataSendManager(Byte[] Data, UInt16 Command, Byte Option1, Byte Option2, Byte Option3, Byte Option4)
        {
            if (Data == null)
                Data = new Byte[1] { 0x00 };

            switch (Program.NameOfConnectInterface)
            {
                case "TCP/IP client":
                    Program.TCPIPClientCLASS.SendData(Data, Command, Option1, Option2, Option3, Option4);
                    break;
                case "TCP/IP server":
                    Program.TCPIPServerCLASS.SendData(Data, Command, Option1, Option2, Option3, Option4);
                    break;
                case "COM port":
                    Program.COMPortCLASS.SendData(Data, Command, Option1, Option2, Option3, Option4);
                    break;
                case "Bluetooth":
                    Program.BLUETOOTH.SendData(Data, Command, Option1, Option2, Option3, Option4);
                    break;
            }
        }

        /// <summary>
        /// Overload for register enums: Command is cast to UInt16, Option1 defaults to 0, and the
        /// other three options are always zero.
        /// </summary>
        public void DataSendManager(Byte[] Data, Structures.DetailsRegister Command, Byte Option1 = 0x00)
        {
            DataSendManager(Data, (UInt16)Command, Option1, 0x00, 0x00, 0x00);
        }

        #endregion
    }
}
