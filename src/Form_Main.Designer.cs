namespace LameMP3Converter
{
    partial class Form_Main
    {
        // Declare vars used here in the designer
        private Button button_CompressFiles;
        private Label label_Info_EncoderPath;
        private Label label_Info_KeyString;
        private Button button_SelectEncoder;
        private OpenFileDialog openFileDialog_SelectEncoder;
        private TextBox textBox_Entry_KeyStringExpert;
        private Label label_Header_KeyString;
        private ListBox listBox_SelectFilesToCompress;
        private Label label_Header_SelectFilesToCompress;
        private OpenFileDialog openFileDialog_SelectFilesToCompress;

        private MenuStrip menuStrip_WindowMenu;
        private ToolStripMenuItem ToolStripMenuItem_Info;
        private ToolStripMenuItem ToolStripMenuItem_Manual;
        private ToolStripMenuItem ToolStripMenuItem_Examples;
        private ToolStripMenuItem ToolStripMenuItem_LameUsage;
        private ToolStripMenuItem ToolStripMenuItem_About;
        private Label label_Версия;
        // End of vars declaration

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            button_CompressFiles = new Button();
            label_Info_EncoderPath = new Label();
            label_Info_KeyString = new Label();
            button_SelectEncoder = new Button();
            openFileDialog_SelectEncoder = new OpenFileDialog();
            textBox_Entry_KeyStringExpert = new TextBox();
            label_Header_KeyString = new Label();
            listBox_SelectFilesToCompress = new ListBox();
            label_Header_SelectFilesToCompress = new Label();
            openFileDialog_SelectFilesToCompress = new OpenFileDialog();
            menuStrip_WindowMenu = new MenuStrip();
            ToolStripMenuItem_Info = new ToolStripMenuItem();
            ToolStripMenuItem_Manual = new ToolStripMenuItem();
            ToolStripMenuItem_Examples = new ToolStripMenuItem();
            ToolStripMenuItem_LameUsage = new ToolStripMenuItem();
            ToolStripMenuItem_About = new ToolStripMenuItem();
            label_Версия = new Label();
            menuStrip_WindowMenu.SuspendLayout();
            SuspendLayout();
            // 
            // button_CompressFiles
            // 
            button_CompressFiles.Location = new Point(345, 418);
            button_CompressFiles.Name = "button_CompressFiles";
            button_CompressFiles.Size = new Size(130, 23);
            button_CompressFiles.TabIndex = 1;
            button_CompressFiles.Text = "Сжать файлы";
            button_CompressFiles.UseVisualStyleBackColor = true;
            button_CompressFiles.Click += button_CompressFiles_Click;
            // 
            // label_Info_EncoderPath
            // 
            label_Info_EncoderPath.AutoSize = true;
            label_Info_EncoderPath.Location = new Point(356, 55);
            label_Info_EncoderPath.Name = "label_Info_EncoderPath";
            label_Info_EncoderPath.Size = new Size(59, 15);
            label_Info_EncoderPath.TabIndex = 3;
            label_Info_EncoderPath.Text = "Энкодер: ";
            // 
            // label_Info_KeyString
            // 
            label_Info_KeyString.AutoSize = true;
            label_Info_KeyString.Location = new Point(356, 110);
            label_Info_KeyString.Name = "label_Info_KeyString";
            label_Info_KeyString.Size = new Size(119, 15);
            label_Info_KeyString.TabIndex = 4;
            label_Info_KeyString.Text = "Параметры сжатия: ";
            // 
            // button_SelectEncoder
            // 
            button_SelectEncoder.Location = new Point(12, 51);
            button_SelectEncoder.Name = "button_SelectEncoder";
            button_SelectEncoder.Size = new Size(119, 23);
            button_SelectEncoder.TabIndex = 5;
            button_SelectEncoder.Text = "Выбрать энкодер";
            button_SelectEncoder.UseVisualStyleBackColor = true;
            button_SelectEncoder.Click += button_SelectEncoder_Click;
            // 
            // openFileDialog_SelectEncoder
            // 
            openFileDialog_SelectEncoder.Filter = "Исполняемые файлы|*.exe";
            // 
            // textBox_Entry_KeyStringExpert
            // 
            textBox_Entry_KeyStringExpert.Location = new Point(12, 107);
            textBox_Entry_KeyStringExpert.Name = "textBox_Entry_KeyStringExpert";
            textBox_Entry_KeyStringExpert.Size = new Size(304, 23);
            textBox_Entry_KeyStringExpert.TabIndex = 8;
            textBox_Entry_KeyStringExpert.TextChanged += textBox_Entry_KeyStringExpert_TextChanged;
            // 
            // label_Header_KeyString
            // 
            label_Header_KeyString.AutoSize = true;
            label_Header_KeyString.Location = new Point(12, 89);
            label_Header_KeyString.Name = "label_Header_KeyString";
            label_Header_KeyString.Size = new Size(113, 15);
            label_Header_KeyString.TabIndex = 6;
            label_Header_KeyString.Text = "Параметры сжатия";
            // 
            // listBox_SelectFilesToCompress
            // 
            listBox_SelectFilesToCompress.AllowDrop = true;
            listBox_SelectFilesToCompress.FormattingEnabled = true;
            listBox_SelectFilesToCompress.ItemHeight = 15;
            listBox_SelectFilesToCompress.Location = new Point(12, 166);
            listBox_SelectFilesToCompress.Name = "listBox_SelectFilesToCompress";
            listBox_SelectFilesToCompress.Size = new Size(776, 244);
            listBox_SelectFilesToCompress.TabIndex = 12;
            listBox_SelectFilesToCompress.DragDrop += listBox_SelectFilesToCompress_DragDrop;
            listBox_SelectFilesToCompress.DragEnter += listBox_SelectFilesToCompress_DragEnter;
            listBox_SelectFilesToCompress.DoubleClick += listBox_SelectFilesToCompress_DoubleClick;
            // 
            // label_Header_SelectFilesToCompress
            // 
            label_Header_SelectFilesToCompress.AutoSize = true;
            label_Header_SelectFilesToCompress.Location = new Point(12, 148);
            label_Header_SelectFilesToCompress.Name = "label_Header_SelectFilesToCompress";
            label_Header_SelectFilesToCompress.Size = new Size(95, 15);
            label_Header_SelectFilesToCompress.TabIndex = 13;
            label_Header_SelectFilesToCompress.Text = "Открыть файлы";
            // 
            // openFileDialog_SelectFilesToCompress
            // 
            openFileDialog_SelectFilesToCompress.Filter = "Аудио-файлы|*.wav";
            openFileDialog_SelectFilesToCompress.Multiselect = true;
            // 
            // menuStrip_WindowMenu
            // 
            menuStrip_WindowMenu.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem_Info });
            menuStrip_WindowMenu.Location = new Point(0, 0);
            menuStrip_WindowMenu.Name = "menuStrip_WindowMenu";
            menuStrip_WindowMenu.Size = new Size(800, 24);
            menuStrip_WindowMenu.TabIndex = 14;
            menuStrip_WindowMenu.Text = "menuStrip1";
            // 
            // ToolStripMenuItem_Info
            // 
            ToolStripMenuItem_Info.DropDownItems.AddRange(new ToolStripItem[] { ToolStripMenuItem_Manual, ToolStripMenuItem_Examples, ToolStripMenuItem_LameUsage, ToolStripMenuItem_About });
            ToolStripMenuItem_Info.Name = "ToolStripMenuItem_Info";
            ToolStripMenuItem_Info.Size = new Size(65, 20);
            ToolStripMenuItem_Info.Text = "Справка";
            // 
            // ToolStripMenuItem_Manual
            // 
            ToolStripMenuItem_Manual.Name = "ToolStripMenuItem_Manual";
            ToolStripMenuItem_Manual.Size = new Size(273, 22);
            ToolStripMenuItem_Manual.Text = "Инструкция пользователя";
            ToolStripMenuItem_Manual.Click += ToolStripMenuItem_Manual_Click;
            // 
            // ToolStripMenuItem_Examples
            // 
            ToolStripMenuItem_Examples.Name = "ToolStripMenuItem_Examples";
            ToolStripMenuItem_Examples.Size = new Size(273, 22);
            ToolStripMenuItem_Examples.Text = "Примеры строк параметров сжатия";
            ToolStripMenuItem_Examples.Click += ToolStripMenuItem_Examples_Click;
            // 
            // ToolStripMenuItem_LameUsage
            // 
            ToolStripMenuItem_LameUsage.Name = "ToolStripMenuItem_LameUsage";
            ToolStripMenuItem_LameUsage.Size = new Size(273, 22);
            ToolStripMenuItem_LameUsage.Text = "Использование lame";
            ToolStripMenuItem_LameUsage.Click += ToolStripMenuItem_LameUsage_Click;
            // 
            // ToolStripMenuItem_About
            // 
            ToolStripMenuItem_About.Name = "ToolStripMenuItem_About";
            ToolStripMenuItem_About.Size = new Size(273, 22);
            ToolStripMenuItem_About.Text = "О программе";
            ToolStripMenuItem_About.Click += ToolStripMenuItem_About_Click;
            // 
            // label_Версия
            // 
            label_Версия.AutoSize = true;
            label_Версия.Location = new Point(2, 431);
            label_Версия.Name = "label_Версия";
            label_Версия.Size = new Size(0, 15);
            label_Версия.TabIndex = 15;
            // 
            // Form_Main
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(800, 449);
            Controls.Add(label_Версия);
            Controls.Add(label_Header_SelectFilesToCompress);
            Controls.Add(listBox_SelectFilesToCompress);
            Controls.Add(textBox_Entry_KeyStringExpert);
            Controls.Add(label_Header_KeyString);
            Controls.Add(button_SelectEncoder);
            Controls.Add(label_Info_KeyString);
            Controls.Add(label_Info_EncoderPath);
            Controls.Add(button_CompressFiles);
            Controls.Add(menuStrip_WindowMenu);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MainMenuStrip = menuStrip_WindowMenu;
            MaximizeBox = false;
            Name = "Form_Main";
            Text = "LameMP3Converter";
            Load += FormMain_Load;
            menuStrip_WindowMenu.ResumeLayout(false);
            menuStrip_WindowMenu.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
