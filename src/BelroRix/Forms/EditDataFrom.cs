/*
 * Builds an edit dialog at run time: callers add labels, inputs, sub-labels and date pickers one
 * at a time, and each is stacked below the previous one of its column. SHOW_form then sizes the
 * window, places every input to the right of the widest label and shows the form through
 * Program.EditDataFrom. Labels advance Top_labels, while every other control shares
 * Top_TextBox_and_ComboBox, so rows line up only when callers add labels and inputs in matching
 * order. On Save, CheckFields validates the inputs and writes values back to bound ListView
 * sub-items or labels. Only then does it run the handler given to SHOW_form and dispose the form.
 */
namespace BelroRix.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;

    public class EditDataFrom : Form
    {
        private IContainer components;
        private Button Save_but;
        private Panel panel1;
        private Button Cancel_but;
        private GroupBox Group_Box;
        /// <summary>
        /// Each control kind has room for this many entries; a sixteenth add of the same kind
        /// indexes past its array and throws IndexOutOfRangeException.
        /// </summary>
        private const int count_strok = 15;
        /// <summary>
        /// Labels start at 25 and inputs at 20, and both advance by 23 per row, so label row n sits
        /// 5 pixels lower than input row n (second label at 48, second input at 43), which roughly
        /// aligns label text with the input box.
        /// </summary>
        private int Top_labels;
        private int Top_TextBox_and_ComboBox;
        /// <summary>
        /// Parallel slot arrays, each filled from index 0 up to its matching *_Count field; slots
        /// past the count are default structs whose control fields are null.
        /// </summary>
        private Text_boxes[] ST_Text_Boxes;
        private Labels[] ST_Labels;
        private Combo_boxes[] ST_Combo_Boxes;
        private Date_time[] ST_Date_time;
        private Labels[] ST_Sub_Labels;
        /// <summary>
        /// Each count is both the number of used slots and the index the next ADD call writes into,
        /// so wrapper overloads set fields at this index before the core method increments it.
        /// </summary>
        public int Labels_Count;
        public int Text_boxes_Count;
        public int Combo_boxes_Count;
        public int Datetime_Count;
        public int Sub_Label_Count;
        /// <summary>
        /// Set by SHOW_form and invoked by Save_but_Click only after CheckFields succeeds.
        /// </summary>
        private EventHandler Make_but_OK;

        /// <summary>
        /// The arrays must exist before any ADD call, and Group_Box, which every ADD method adds
        /// into, is created by InitializeComponent here.
        /// </summary>
        public EditDataFrom()
        {
            this.ST_Labels = new Labels[count_strok];
            this.ST_Text_Boxes = new Text_boxes[count_strok];
            this.ST_Combo_Boxes = new Combo_boxes[count_strok];
            this.ST_Date_time = new Date_time[count_strok];
            this.ST_Sub_Labels = new Labels[count_strok];
            this.Top_labels = 25;
            this.Top_TextBox_and_ComboBox = 20;
            this.InitializeComponent();
        }

        /// <summary>
        /// Unlike the other ADD methods, this one places the caller's own picker rather than
        /// creating one; Left and Width are set later by SHOW_form, and CheckFields neither checks
        /// nor writes back date pickers.
        /// </summary>
        public DateTimePicker ADD_datetime(DateTimePicker get_datetime)
        {
            this.ST_Date_time[this.Datetime_Count].Datetime = get_datetime;
            this.ST_Date_time[this.Datetime_Count].Datetime.Top = this.Top_TextBox_and_ComboBox;
            this.ST_Date_time[this.Datetime_Count].Datetime.Height = 13;
            this.Group_Box.Controls.Add(this.ST_Date_time[this.Datetime_Count].Datetime);
            this.Datetime_Count++;
            this.Top_TextBox_and_ComboBox += 23;
            return this.ST_Date_time[this.Datetime_Count - 1].Datetime;
        }

        /// <summary>
        /// Stores the sub-item in the slot first, because the string overload fills the same slot
        /// index and only then increments Combo_boxes_Count; the sub-item's text becomes the
        /// initial value and receives the chosen text on save.
        /// </summary>
        public ComboBox ADD_combobox(string[] Items, int count, bool can_modif, ListViewItem.ListViewSubItem subitem)
        {
            this.ST_Combo_Boxes[this.Combo_boxes_Count].ListViewSubs = subitem;
            return this.ADD_combobox(Items, count, can_modif, subitem.Text);
        }

        /// <summary>
        /// The label is bound the same way as a sub-item: its text seeds the box, and CheckFields
        /// overwrites it with the box's text on save.
        /// </summary>
        public ComboBox ADD_combobox(string[] Items, int count, bool can_modif, Label lab)
        {
            this.ST_Combo_Boxes[this.Combo_boxes_Count].Labels = lab;
            return this.ADD_combobox(Items, count, can_modif, lab.Text);
        }

        /// <summary>
        /// With can_modif false the box uses DropDownList, so only listed items can be picked;
        /// otherwise free text is allowed. Exactly count entries are copied from Items, so count
        /// above Items.Length throws, and the result is read back at Combo_boxes_Count - 1 because
        /// the counter has already moved on.
        /// </summary>
        public ComboBox ADD_combobox(string[] Items, int count, bool can_modif, string text)
        {
            this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes = new ComboBox();
            this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes.Height = 13;
            if (!can_modif)
            {
                this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes.DropDownStyle = ComboBoxStyle.DropDown;
            }
            this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes.Top = this.Top_TextBox_and_ComboBox;
            for (int i = 0; i < count; i++)
            {
                this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes.Items.Add(Items[i]);
            }
            this.Group_Box.Controls.Add(this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes);
            this.ST_Combo_Boxes[this.Combo_boxes_Count].boxes.Text = text;
            this.Combo_boxes_Count++;
            this.Top_TextBox_and_ComboBox += 23;
            return this.ST_Combo_Boxes[this.Combo_boxes_Count - 1].boxes;
        }

        /// <summary>
        /// Labels sit at a fixed left edge and use AutoSize, so SHOW_form can read their widths to
        /// find where the input column starts.
        /// </summary>
        public Label ADD_label(string text)
        {
            this.ST_Labels[this.Labels_Count].labels = new Label();
            Label labels = this.ST_Labels[this.Labels_Count].labels;
            this.ST_Labels[this.Labels_Count].labels.Left = 5;
            this.ST_Labels[this.Labels_Count].labels.Top = this.Top_labels;
            this.ST_Labels[this.Labels_Count].labels.AutoSize = true;
            this.ST_Labels[this.Labels_Count].labels.Text = text;
            this.Group_Box.Controls.Add(this.ST_Labels[this.Labels_Count].labels);
            this.Labels_Count++;
            this.Top_labels += 23;
            return labels;
        }

        /// <summary>
        /// Takes an input row, not a label row, and sits 5 pixels below the row top: for the first
        /// row, 20 becomes 25, matching the first label's top. CheckFields never looks at
        /// sub-labels.
        /// </summary>
        public Label ADD_Sub_Label(string text)
        {
            this.ST_Sub_Labels[this.Sub_Label_Count].labels = new Label();
            this.ST_Sub_Labels[this.Sub_Label_Count].labels.Top = this.Top_TextBox_and_ComboBox + 5;
            this.ST_Sub_Labels[this.Sub_Label_Count].labels.Height = 13;
            this.ST_Sub_Labels[this.Sub_Label_Count].labels.Text = text;
            this.Group_Box.Controls.Add(this.ST_Sub_Labels[this.Sub_Label_Count].labels);
            this.Sub_Label_Count++;
            this.Top_TextBox_and_ComboBox += 23;
            return this.ST_Sub_Labels[this.Sub_Label_Count - 1].labels;
        }

        /// <summary>
        /// Type 6 makes CheckFields parse the text as an IP address and replace it with the parsed
        /// address's string form before it is written to the sub-item.
        /// </summary>
        public TextBox ADD_IP_textbox(ListViewItem.ListViewSubItem subitem)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].ListViewSubs = subitem;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 6;
            return this.ADD_textbox(subitem.Text);
        }

        /// <summary>
        /// Type 7 checks only the text length against min and max; unlike the password variants the
        /// text is not masked.
        /// </summary>
        public TextBox ADD_pass_NEW_login(string text, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 7;
            return this.ADD_textbox(text);
        }

        /// <summary>
        /// Type 4 records the text as the new password for the later comparison with the type 5
        /// box, after checking its length.
        /// </summary>
        public TextBox ADD_pass_NEW_textbox(string text, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 4;
            TextBox box = this.ADD_textbox(text);
            box.PasswordChar = '*';
            return box;
        }

        /// <summary>
        /// Type 3 is the only type exempt from the empty-field check; its length check still
        /// applies, so an empty value passes only when min is 0 or less.
        /// </summary>
        public TextBox ADD_pass_OLD_textbox(string text, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 3;
            TextBox box = this.ADD_textbox(text);
            box.PasswordChar = '*';
            return box;
        }

        /// <summary>
        /// Type 5 has no length check of its own; its text only has to equal the type 4 box's text.
        /// </summary>
        public TextBox ADD_pass_REPITE_textbox(string text, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 5;
            TextBox box = this.ADD_textbox(text);
            box.PasswordChar = '*';
            return box;
        }

        /// <summary>
        /// Type 0 only requires non-empty text when enabled, and the edited text is copied back to
        /// the sub-item on save.
        /// </summary>
        public TextBox ADD_textbox(ListViewItem.ListViewSubItem subitem)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].ListViewSubs = subitem;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 0;
            return this.ADD_textbox(subitem.Text);
        }

        /// <summary>
        /// Type 1 requires the text to parse as a number within min and max inclusive.
        /// </summary>
        public TextBox ADD_textbox(ListViewItem.ListViewSubItem subitem, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].ListViewSubs = subitem;
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 1;
            return this.ADD_textbox(subitem.Text);
        }

        /// <summary>
        /// Sets only the control fields of the slot, so any type_input, bounds or sub-item a
        /// wrapper stored at this index stay in place. Because the array holds structs accessed by
        /// index, those fields are changed in the array itself; called directly, the slot keeps
        /// type 0 and no binding.
        /// </summary>
        public TextBox ADD_textbox(string text)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].texts = new TextBox();
            this.ST_Text_Boxes[this.Text_boxes_Count].texts.Top = this.Top_TextBox_and_ComboBox;
            this.ST_Text_Boxes[this.Text_boxes_Count].texts.Height = 13;
            this.ST_Text_Boxes[this.Text_boxes_Count].texts.Text = text;
            this.Group_Box.Controls.Add(this.ST_Text_Boxes[this.Text_boxes_Count].texts);
            this.Text_boxes_Count++;
            this.Top_TextBox_and_ComboBox += 23;
            return this.ST_Text_Boxes[this.Text_boxes_Count - 1].texts;
        }

        public TextBox ADD_textbox(string text, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 1;
            return this.ADD_textbox(text);
        }

        /// <summary>
        /// Type 9 checks the text length, e.g. with min 2 and max 5, "a" and "abcdef" fail while
        /// "abc" passes.
        /// </summary>
        public TextBox ADD_textboxSimvol(string text, float min, float max)
        {
            this.ST_Text_Boxes[this.Text_boxes_Count].min = min;
            this.ST_Text_Boxes[this.Text_boxes_Count].max = max;
            this.ST_Text_Boxes[this.Text_boxes_Count].type_input = 9;
            return this.ADD_textbox(text);
        }

        /// <summary>
        /// Stops at the first failing rule with a message box and returns false. Write-back to
        /// sub-items and labels happens only after every check has passed, so a failed save leaves
        /// them untouched; only an IP box's own text may already have been reformatted.
        /// </summary>
        private bool CheckFields(object sender, EventArgs e)
        {
            string NewPassword = "";
            string RepeatPassword = "";
            for (int i = 0; i < this.Text_boxes_Count; i++)
            {
                // Disabled boxes are skipped entirely: no empty check, no type check and no
                // password capture.
                if (this.ST_Text_Boxes[i].texts.Enabled)
                {
                    if ((this.ST_Text_Boxes[i].type_input != 3) && (this.ST_Text_Boxes[i].texts.Text == ""))
                    {
                        MessageBox.Show("Заполнены не все поля");
                        return false;
                    }
                    switch (this.ST_Text_Boxes[i].type_input)
                    {
                        case 1:
                            try
                            {
                                float value = (float)Convert.ToDouble(this.ST_Text_Boxes[i].texts.Text);
                                if ((value > this.ST_Text_Boxes[i].max) || (value < this.ST_Text_Boxes[i].min))
                                {
                                    MessageBox.Show("Введенное значение '" + this.ST_Text_Boxes[i].texts.Text + "' находиться вне диапазона (" + this.ST_Text_Boxes[i].min + ", " + this.ST_Text_Boxes[i].max + ")");
                                    return false;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Введено некорректное значение: " + this.ST_Text_Boxes[i].texts.Text);
                                return false;
                            }
                            break;

                        case 3:
                            // Lengths are compared against float bounds, e.g. min 4 and max 16
                            // reject a three-character entry.
                            if ((this.ST_Text_Boxes[i].texts.Text.Length > this.ST_Text_Boxes[i].max) || (this.ST_Text_Boxes[i].texts.Text.Length < this.ST_Text_Boxes[i].min))
                            {
                                MessageBox.Show("Старый пароль состоит не менее " + this.ST_Text_Boxes[i].min + " и не более " + this.ST_Text_Boxes[i].max + " символов");
                                return false;
                            }
                            break;

                        case 4:
                            NewPassword = this.ST_Text_Boxes[i].texts.Text;
                            if ((NewPassword.Length > this.ST_Text_Boxes[i].max) || (NewPassword.Length < this.ST_Text_Boxes[i].min))
                            {
                                MessageBox.Show("Новый пароль должен состоять не менее " + this.ST_Text_Boxes[i].min + " и не более " + this.ST_Text_Boxes[i].max + " символов");
                                return false;
                            }
                            break;

                        case 5:
                            // Captured without any check; the comparison happens after the loop.
                            RepeatPassword = this.ST_Text_Boxes[i].texts.Text;
                            break;

                        case 6:
                            try
                            {
                                IPAddress ip = IPAddress.Parse(this.ST_Text_Boxes[i].texts.Text);
                                // The text is replaced by the parsed address's own string form,
                                // and that form is what the write-back loop copies to the
                                // sub-item.
                                this.ST_Text_Boxes[i].texts.Text = ip.ToString();
                            }
                            catch
                            {
                                MessageBox.Show("Не верно введен IP адрес");
                                return false;
                            }
                            break;

                        case 7:
                            if ((this.ST_Text_Boxes[i].texts.Text.Length > this.ST_Text_Boxes[i].max) || (this.ST_Text_Boxes[i].texts.Text.Length < this.ST_Text_Boxes[i].min))
                            {
                                MessageBox.Show("Новый логин должен состоять не менее " + this.ST_Text_Boxes[i].min + " и не более " + this.ST_Text_Boxes[i].max + " символов");
                                return false;
                            }
                            break;

                        // Type 8 has no ADD method and is set only through Change_type_input.
                        case 8:
                            if ((this.ST_Text_Boxes[i].texts.Text.Length > this.ST_Text_Boxes[i].max) || (this.ST_Text_Boxes[i].texts.Text.Length < this.ST_Text_Boxes[i].min))
                            {
                                MessageBox.Show("Домен должен состоять не менее " + this.ST_Text_Boxes[i].min + " и не более " + this.ST_Text_Boxes[i].max + " символов");
                                return false;
                            }
                            break;

                        case 9:
                            if ((this.ST_Text_Boxes[i].texts.Text.Length > this.ST_Text_Boxes[i].max) || (this.ST_Text_Boxes[i].texts.Text.Length < this.ST_Text_Boxes[i].min))
                            {
                                MessageBox.Show("Значение должно состоять не менее " + this.ST_Text_Boxes[i].min + " и не более " + this.ST_Text_Boxes[i].max + " символов");
                                return false;
                            }
                            break;
                    }
                }
            }
            // Both strings stay empty when no enabled type 4 or 5 box exists, so the check passes.
            // If only a type 4 box exists, its non-empty value differs from the empty repeat and
            // the save is refused.
            if (NewPassword != RepeatPassword)
            {
                MessageBox.Show("Пароли не совпадают");
                return false;
            }
            // Combo boxes are checked only after all text boxes pass, and only enabled ones must
            // be non-empty.
            for (int j = 0; j < this.Combo_boxes_Count; j++)
            {
                if ((this.ST_Combo_Boxes[j].boxes.Text == "") && this.ST_Combo_Boxes[j].boxes.Enabled)
                {
                    MessageBox.Show("Заполнены не все поля");
                    return false;
                }
            }
            // Copies every bound text box, including disabled ones, since only the validation loop
            // skips disabled boxes.
            for (int k = 0; k < this.Text_boxes_Count; k++)
            {
                if (this.ST_Text_Boxes[k].ListViewSubs != null)
                {
                    this.ST_Text_Boxes[k].ListViewSubs.Text = this.ST_Text_Boxes[k].texts.Text;
                }
            }
            // A combo slot may have a sub-item, a label or neither; each one present receives the
            // box text.
            for (int m = 0; m < this.Combo_boxes_Count; m++)
            {
                if (this.ST_Combo_Boxes[m].ListViewSubs != null)
                {
                    this.ST_Combo_Boxes[m].ListViewSubs.Text = this.ST_Combo_Boxes[m].boxes.Text;
                }
                if (this.ST_Combo_Boxes[m].Labels != null)
                {
                    this.ST_Combo_Boxes[m].Labels.Text = this.ST_Combo_Boxes[m].boxes.Text;
                }
            }
            return true;
        }

        /// <summary>
        /// Order matters: values are validated and written back before the handler runs, so the
        /// handler sees updated sub-items. Program.EditDataFrom is then cleared and the form
        /// disposed.
        /// </summary>
        private void Save_but_Click(object sender, EventArgs e)
        {
            if (this.CheckFields(sender, e))
            {
                this.Make_but_OK(sender, e);
                Program.EditDataFrom = null;
                base.Dispose();
            }
        }

        /// <summary>
        /// number_Box is the zero-based position among text boxes in the order they were added; it
        /// must refer to an already added box and takes effect at the next Save.
        /// </summary>
        public void Change_type_input(int number_Box, int type_input)
        {
            this.ST_Text_Boxes[number_Box].type_input = type_input;
        }

        /// <summary>
        /// Also replaces the bounds, which type 1 reads as a numeric range and types 3, 4, 7, 8 and
        /// 9 read as a length range.
        /// </summary>
        public void Change_type_input(int number_Box, int type_input, float min, float max)
        {
            this.ST_Text_Boxes[number_Box].type_input = type_input;
            this.ST_Text_Boxes[number_Box].min = min;
            this.ST_Text_Boxes[number_Box].max = max;
        }

        /// <summary>
        /// Closes without validating or writing anything back, so bound sub-items and labels keep
        /// their old text.
        /// </summary>
        private void Cancel_but_Click(object sender, EventArgs e)
        {
            Program.EditDataFrom = null;
            base.Dispose();
        }

        private void EDITDATAFORM_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes designer components when disposing, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Group_Box fills the client area above the bottom-docked panel holding the two buttons.
        /// The button positions set here are recomputed by SHOW_form from the final width.
        /// </summary>
        private void InitializeComponent()
        {
            this.Save_but = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cancel_but = new System.Windows.Forms.Button();
            this.Group_Box = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Save_but
            // 
            this.Save_but.Location = new System.Drawing.Point(21, 6);
            this.Save_but.Name = "Save_but";
            this.Save_but.Size = new System.Drawing.Size(116, 23);
            this.Save_but.TabIndex = 1;
            this.Save_but.Text = "Внести изменения";
            this.Save_but.UseVisualStyleBackColor = true;
            this.Save_but.Click += new System.EventHandler(this.Save_but_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Cancel_but);
            this.panel1.Controls.Add(this.Save_but);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 233);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 34);
            this.panel1.TabIndex = 3;
            // 
            // Cancel_but
            // 
            this.Cancel_but.Location = new System.Drawing.Point(228, 6);
            this.Cancel_but.Name = "Cancel_but";
            this.Cancel_but.Size = new System.Drawing.Size(116, 23);
            this.Cancel_but.TabIndex = 2;
            this.Cancel_but.Text = "Отмена";
            this.Cancel_but.UseVisualStyleBackColor = true;
            this.Cancel_but.Click += new System.EventHandler(this.Cancel_but_Click);
            // 
            // Group_Box
            // 
            this.Group_Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Group_Box.Location = new System.Drawing.Point(0, 6);
            this.Group_Box.Name = "Group_Box";
            this.Group_Box.Size = new System.Drawing.Size(385, 227);
            this.Group_Box.TabIndex = 4;
            this.Group_Box.TabStop = false;
            this.Group_Box.Text = "groupBox1";
            // 
            // EDITDATAFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 267);
            this.Controls.Add(this.Group_Box);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EDITDATAFORM";
            this.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактировать";
            this.Load += new System.EventHandler(this.EDITDATAFORM_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must be called after all ADD calls, since it lays out only the counted slots. Height is
        /// Top_labels + 75: with three labels Top_labels is 94, so the height is 169. With a widest
        /// label of 80 the width is 280, and every input gets Left 95 and Width 280 - 95 - 15 =
        /// 170.
        /// </summary>
        public void SHOW_form(string name_form, EventHandler Event_but_OK)
        {
            this.Group_Box.Text = name_form;
            base.Height = this.Top_labels + 75;
            int width = 0;
            for (int i = 0; i < this.Labels_Count; i++)
            {
                if (this.ST_Labels[i].labels.Width > width)
                {
                    width = this.ST_Labels[i].labels.Width;
                }
            }
            base.Width = width + 200;
            for (int j = 0; j < this.Combo_boxes_Count; j++)
            {
                this.ST_Combo_Boxes[j].boxes.Left = (width + 5) + 10;
                this.ST_Combo_Boxes[j].boxes.Width = (base.Width - this.ST_Combo_Boxes[j].boxes.Left) - 15;
            }
            for (int m = 0; m < this.Text_boxes_Count; m++)
            {
                this.ST_Text_Boxes[m].texts.Left = (width + 5) + 10;
                this.ST_Text_Boxes[m].texts.Width = (base.Width - this.ST_Text_Boxes[m].texts.Left) - 15;
            }
            for (int n = 0; n < this.Sub_Label_Count; n++)
            {
                this.ST_Sub_Labels[n].labels.Left = (width + 5) + 10;
                this.ST_Sub_Labels[n].labels.Width = (base.Width - this.ST_Sub_Labels[n].labels.Left) - 15;
            }
            for (int k = 0; k < this.Datetime_Count; k++)
            {
                this.ST_Date_time[k].Datetime.Left = (width + 5) + 10;
                this.ST_Date_time[k].Datetime.Width = (base.Width - this.ST_Date_time[k].Datetime.Left) - 15;
            }
            // Centers each button in half of the width minus 6: with width 280 Save gets Left (137
            // - 116) / 2 = 10 after truncation, and Cancel gets 137 + (274 - 253) / 2 = 147.
            this.Save_but.Left = (int) (((base.Width - 6) / 2.0 - this.Save_but.Width) / 2.0);
            this.Cancel_but.Left = (int) ((base.Width - 6) / 2.0 + ((base.Width - 6) - ((base.Width - 6) / 2.0 + this.Cancel_but.Width)) / 2.0);
            // Added after the controls are positioned, so it widens the window without changing
            // the computed layout.
            base.Width += 10;
            // Shows whatever form Program.EditDataFrom points to, so the caller must assign this
            // instance there first.
            Program.EditDataFrom.Show();
            this.Make_but_OK = Event_but_OK;
        }

        /// <summary>
        /// Struct wrapper for one label slot; indexing the array writes its field in place.
        /// </summary>
        private struct Labels
        {
            public Label labels;
        }

        private struct Sub_Labels
        {
            public Label Sub_labels;
        }

        /// <summary>
        /// One text box slot: the control, its validation code and bounds, and an optional sub-item
        /// that receives the text on save.
        /// </summary>
        private struct Text_boxes
        {
            public TextBox texts;
            /// <summary>
            /// Codes read by CheckFields: 0 required, 1 numeric range, 3 old password, 4 new
            /// password, 5 repeat password, 6 IP address, 7 login, 8 domain, 9 text length; any
            /// other code is only checked for emptiness.
            /// </summary>
            public int type_input;
            public ListViewItem.ListViewSubItem ListViewSubs;
            /// <summary>
            /// Numeric bounds for type 1 and character-count bounds for types 3, 4, 7, 8 and 9;
            /// both are inclusive.
            /// </summary>
            public float max;
            public float min;
        }

        /// <summary>
        /// The string overload of ADD_combobox leaves both bindings null, so such a box is only
        /// validated, never copied anywhere.
        /// </summary>
        private struct Combo_boxes
        {
            public ComboBox boxes;
            public ListViewItem.ListViewSubItem ListViewSubs;
            public Label Labels;
        }

        private struct Date_time
        {
            public DateTimePicker Datetime;
        }
    }
}
