using System;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public partial class ServiceForm
    {
        /// <summary>
        /// Коэффициенты k и b диапазонов 50, 100, 500 и 1000 Ом в порядке столбцов таблицы Calib_soprotiv_view
        /// </summary>
        private unsafe float*[] GetKoeffResistance(Structures.CalibrationTable* Table)
        {
            return new float*[] { Table->Calibrovka_resistance_K_50, Table->Calibrovka_resistance_B_50,
                Table->Calibrovka_resistance_K_100, Table->Calibrovka_resistance_B_100,
                Table->Calibrovka_resistance_K_500, Table->Calibrovka_resistance_B_500,
                Table->Calibrovka_resistance_K_1000, Table->Calibrovka_resistance_B_1000 };
        }

        /// <summary>
        /// Вывод калибровочных коэффициентов прибора в таблицы каналов сопротивления и тока
        /// </summary>
        public unsafe void ShowCalibrationTable()
        {
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;
            float*[] Koeff = GetKoeffResistance(&CalibrationTable);

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                    Calib_soprotiv_view.Items[i].SubItems[j + 2].Text = Convert.ToString(Koeff[j][i]);

                Calib_Izmerenie_toka.Items[i].SubItems[2].Text = Convert.ToString(CalibrationTable.Calibrovka_current_K[i]);
                Calib_Izmerenie_toka.Items[i].SubItems[3].Text = Convert.ToString(CalibrationTable.Calibrovka_current_B[i]);
            }

            for (int j = 2; j < 10; j++)
                Calib_soprotiv_view.Items[8].SubItems[j].Text = "---";
            Calib_soprotiv_view.Items[8].SubItems[4].Text = Convert.ToString(CalibrationTable.Calibrovka_tokr_K);
            Calib_soprotiv_view.Items[8].SubItems[5].Text = Convert.ToString(CalibrationTable.Calibrovka_tokr_B);
        }

        public unsafe void Edit_Calibrovat_Datchiki_temperatyru(ListView List_View, object sender, EventArgs e)
        {
            if (Program.EditDataFrom == null)
            {
                Program.EditDataFrom = new EditDataFrom();

                index_Selected_ListView = List_View.SelectedItems[0].Index;
                Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;
                float*[] Koeff = GetKoeffResistance(&CalibrationTable);

                for (int j = 0; j < 8; j++)
                {
                    Program.EditDataFrom.ADD_label("Линейный коэффициент " + List_View.Columns[j + 2].Text + ":");
                    global_text_box[j] = Program.EditDataFrom.ADD_textbox(Convert.ToString(Koeff[j][index_Selected_ListView]),
                        j % 2 == 0 ? 0 : -10, j % 2 == 0 ? 3 : 10);
                }
                Program.EditDataFrom.SHOW_form("Параметры датчика температуры " + List_View.SelectedItems[0].SubItems[1].Text,
                    new EventHandler(this.Edit_Calibrovat_Datchiki_temperatyru_Click_OK));
            }
        }

        private unsafe void Edit_Calibrovat_Datchiki_temperatyru_Click_OK(object sender, EventArgs e)
        {
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;
            float*[] Koeff = GetKoeffResistance(&CalibrationTable);

            for (int j = 0; j < 8; j++)
                Koeff[j][index_Selected_ListView] = (float)Convert.ToDouble(global_text_box[j].Text);
            Program.CalibrationTable = CalibrationTable;

            byte[] Data = CONVERTS.StructuraToByte(CalibrationTable);
            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.WriteCalibrationTable);
        }

        public unsafe void Edit_Calibrovat_Datchiki_davleniya(ListView List_View, object sender, EventArgs e)
        {
            if (Program.EditDataFrom == null)
            {
                Program.EditDataFrom = new EditDataFrom();

                index_Selected_ListView = List_View.SelectedItems[0].Index;
                Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;
                Program.EditDataFrom.ADD_label("Линейный коэффициент k:");
                global_text_box[0] = Program.EditDataFrom.ADD_textbox(Convert.ToString(CalibrationTable.Calibrovka_current_K[index_Selected_ListView]), 0, 3);
                Program.EditDataFrom.ADD_label("Линейный Коэффициент b:");
                global_text_box[1] = Program.EditDataFrom.ADD_textbox(Convert.ToString(CalibrationTable.Calibrovka_current_B[index_Selected_ListView]), -10, 10);
                Program.EditDataFrom.SHOW_form("Параметры канала измерения тока " + List_View.SelectedItems[0].SubItems[1].Text,
                    new EventHandler(this.Edit_Calibrovat_Datchiki_davleniya_Click_OK));
            }
        }

        private unsafe void Edit_Calibrovat_Datchiki_davleniya_Click_OK(object sender, EventArgs e)
        {
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;

            CalibrationTable.Calibrovka_current_K[index_Selected_ListView] = (float)Convert.ToDouble(global_text_box[0].Text);
            CalibrationTable.Calibrovka_current_B[index_Selected_ListView] = (float)Convert.ToDouble(global_text_box[1].Text);
            Program.CalibrationTable = CalibrationTable;

            byte[] Data = CONVERTS.StructuraToByte(CalibrationTable);
            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.WriteCalibrationTable);
        }
    }
}
