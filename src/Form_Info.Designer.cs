namespace LameMP3Converter
{
    partial class Form_Info
    {
        // Declare vars used here in the designer
        private TextBox textBox_Info_Content;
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
            textBox_Info_Content = new TextBox();
            SuspendLayout();
            // 
            // textBox_Info_Content
            // 
            textBox_Info_Content.Dock = DockStyle.Fill;
            textBox_Info_Content.Location = new Point(0, 0);
            textBox_Info_Content.Multiline = true;
            textBox_Info_Content.Name = "textBox_Info_Content";
            textBox_Info_Content.ReadOnly = true;
            textBox_Info_Content.ScrollBars = ScrollBars.Vertical;
            textBox_Info_Content.Size = new Size(800, 450);
            textBox_Info_Content.TabIndex = 0;
            textBox_Info_Content.TabStop = false;
            // 
            // Form_Info
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(800, 450);
            Controls.Add(textBox_Info_Content);
            Name = "Form_Info";
            Text = "Form_Info";
            Load += FormInfo_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
