namespace GalroNex.Designs.UserControls
{
    partial class ExportDash
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackPanel2 = new System.Windows.Forms.Panel();
            this.printersText = new System.Windows.Forms.ComboBox();
            this.notPrinterButton = new System.Windows.Forms.Button();
            this.OrientationRadio = new System.Windows.Forms.Panel();
            this.HorizontalR = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.VerticalR = new System.Windows.Forms.RadioButton();
            this.ColorRadio = new System.Windows.Forms.Panel();
            this.BlackAndWhiteR = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.ColorR = new System.Windows.Forms.RadioButton();
            this.printerLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.notPrinterLabel = new System.Windows.Forms.Label();
            this.notPrinterText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ExportType = new System.Windows.Forms.ComboBox();
            this.ExportSelection = new System.Windows.Forms.CheckedListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.horizontalPrev = new System.Windows.Forms.PictureBox();
            this.verticalPrev = new System.Windows.Forms.PictureBox();
            this.BackPanel2.SuspendLayout();
            this.OrientationRadio.SuspendLayout();
            this.ColorRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalPrev)).BeginInit();
            this.SuspendLayout();
            // 
            // BackPanel2
            // 
            this.BackPanel2.BackColor = System.Drawing.Color.White;
            this.BackPanel2.Controls.Add(this.printersText);
            this.BackPanel2.Controls.Add(this.notPrinterButton);
            this.BackPanel2.Controls.Add(this.OrientationRadio);
            this.BackPanel2.Controls.Add(this.ColorRadio);
            this.BackPanel2.Controls.Add(this.printerLabel);
            this.BackPanel2.Controls.Add(this.button1);
            this.BackPanel2.Controls.Add(this.notPrinterLabel);
            this.BackPanel2.Controls.Add(this.notPrinterText);
            this.BackPanel2.Controls.Add(this.label2);
            this.BackPanel2.Controls.Add(this.label1);
            this.BackPanel2.Controls.Add(this.ExportType);
            this.BackPanel2.Controls.Add(this.ExportSelection);
            this.BackPanel2.Controls.Add(this.panel3);
            this.BackPanel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BackPanel2.Location = new System.Drawing.Point(15, 22);
            this.BackPanel2.Name = "BackPanel2";
            this.BackPanel2.Size = new System.Drawing.Size(250, 425);
            this.BackPanel2.TabIndex = 16;
            // 
            // printersText
            // 
            this.printersText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.printersText.FormattingEnabled = true;
            this.printersText.Location = new System.Drawing.Point(19, 223);
            this.printersText.Name = "printersText";
            this.printersText.Size = new System.Drawing.Size(207, 21);
            this.printersText.TabIndex = 22;
            // 
            // notPrinterButton
            // 
            this.notPrinterButton.Location = new System.Drawing.Point(148, 222);
            this.notPrinterButton.Name = "notPrinterButton";
            this.notPrinterButton.Size = new System.Drawing.Size(78, 23);
            this.notPrinterButton.TabIndex = 21;
            this.notPrinterButton.Text = "Select Folder";
            this.notPrinterButton.UseVisualStyleBackColor = true;
            this.notPrinterButton.Click += new System.EventHandler(this.notPrinterButton_Click);
            // 
            // OrientationRadio
            // 
            this.OrientationRadio.Controls.Add(this.HorizontalR);
            this.OrientationRadio.Controls.Add(this.label4);
            this.OrientationRadio.Controls.Add(this.VerticalR);
            this.OrientationRadio.Location = new System.Drawing.Point(19, 319);
            this.OrientationRadio.Name = "OrientationRadio";
            this.OrientationRadio.Size = new System.Drawing.Size(207, 41);
            this.OrientationRadio.TabIndex = 20;
            // 
            // HorizontalR
            // 
            this.HorizontalR.AutoSize = true;
            this.HorizontalR.Checked = true;
            this.HorizontalR.Location = new System.Drawing.Point(94, 21);
            this.HorizontalR.Name = "HorizontalR";
            this.HorizontalR.Size = new System.Drawing.Size(72, 17);
            this.HorizontalR.TabIndex = 17;
            this.HorizontalR.TabStop = true;
            this.HorizontalR.Text = "Horizontal";
            this.HorizontalR.UseVisualStyleBackColor = true;
            this.HorizontalR.CheckedChanged += new System.EventHandler(this.HorizontalR_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Orientation:";
            // 
            // VerticalR
            // 
            this.VerticalR.AutoSize = true;
            this.VerticalR.Location = new System.Drawing.Point(0, 21);
            this.VerticalR.Name = "VerticalR";
            this.VerticalR.Size = new System.Drawing.Size(60, 17);
            this.VerticalR.TabIndex = 16;
            this.VerticalR.Text = "Vertical";
            this.VerticalR.UseVisualStyleBackColor = true;
            this.VerticalR.CheckedChanged += new System.EventHandler(this.VerticalR_CheckedChanged);
            // 
            // ColorRadio
            // 
            this.ColorRadio.Controls.Add(this.BlackAndWhiteR);
            this.ColorRadio.Controls.Add(this.label7);
            this.ColorRadio.Controls.Add(this.ColorR);
            this.ColorRadio.Location = new System.Drawing.Point(19, 262);
            this.ColorRadio.Name = "ColorRadio";
            this.ColorRadio.Size = new System.Drawing.Size(207, 41);
            this.ColorRadio.TabIndex = 19;
            // 
            // BlackAndWhiteR
            // 
            this.BlackAndWhiteR.AutoSize = true;
            this.BlackAndWhiteR.Location = new System.Drawing.Point(94, 21);
            this.BlackAndWhiteR.Name = "BlackAndWhiteR";
            this.BlackAndWhiteR.Size = new System.Drawing.Size(104, 17);
            this.BlackAndWhiteR.TabIndex = 17;
            this.BlackAndWhiteR.Text = "Black and White";
            this.BlackAndWhiteR.UseVisualStyleBackColor = true;
            this.BlackAndWhiteR.CheckedChanged += new System.EventHandler(this.BlackAndWhiteR_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(0, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Color Options:";
            // 
            // ColorR
            // 
            this.ColorR.AutoSize = true;
            this.ColorR.Checked = true;
            this.ColorR.Location = new System.Drawing.Point(0, 21);
            this.ColorR.Name = "ColorR";
            this.ColorR.Size = new System.Drawing.Size(49, 17);
            this.ColorR.TabIndex = 16;
            this.ColorR.TabStop = true;
            this.ColorR.Text = "Color";
            this.ColorR.UseVisualStyleBackColor = true;
            this.ColorR.CheckedChanged += new System.EventHandler(this.ColorR_CheckedChanged);
            // 
            // printerLabel
            // 
            this.printerLabel.AutoSize = true;
            this.printerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerLabel.Location = new System.Drawing.Point(19, 207);
            this.printerLabel.Name = "printerLabel";
            this.printerLabel.Size = new System.Drawing.Size(54, 13);
            this.printerLabel.TabIndex = 23;
            this.printerLabel.Text = "Printers:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(19, 387);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(204, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Start Export";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // notPrinterLabel
            // 
            this.notPrinterLabel.AutoSize = true;
            this.notPrinterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notPrinterLabel.Location = new System.Drawing.Point(19, 207);
            this.notPrinterLabel.Name = "notPrinterLabel";
            this.notPrinterLabel.Size = new System.Drawing.Size(86, 13);
            this.notPrinterLabel.TabIndex = 10;
            this.notPrinterLabel.Text = "Export Folder:";
            // 
            // notPrinterText
            // 
            this.notPrinterText.Location = new System.Drawing.Point(19, 223);
            this.notPrinterText.Name = "notPrinterText";
            this.notPrinterText.Size = new System.Drawing.Size(124, 20);
            this.notPrinterText.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(19, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Export Selection:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Export Type:";
            // 
            // ExportType
            // 
            this.ExportType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ExportType.FormattingEnabled = true;
            this.ExportType.Items.AddRange(new object[] {
            "Printer",
            "CSV",
            "PDF",
            "PNG"});
            this.ExportType.Location = new System.Drawing.Point(19, 31);
            this.ExportType.Name = "ExportType";
            this.ExportType.Size = new System.Drawing.Size(201, 21);
            this.ExportType.TabIndex = 5;
            this.ExportType.Text = "PDF";
            this.ExportType.SelectedIndexChanged += new System.EventHandler(this.ExportType_SelectedIndexChanged);
            // 
            // ExportSelection
            // 
            this.ExportSelection.CheckOnClick = true;
            this.ExportSelection.FormattingEnabled = true;
            this.ExportSelection.Items.AddRange(new object[] {
            "1 (19-10-2020)",
            "2 (20-10-2020)",
            "3 (04-05-2019)",
            "8 (06-09-2020)",
            "12 (24-12-2018)",
            "13 (14-05-2017)",
            "21 (19-10-2020)",
            "22 (12-02-2020)",
            "23 (06-11-2019)",
            "28 (25-01-2020)"});
            this.ExportSelection.Location = new System.Drawing.Point(19, 89);
            this.ExportSelection.Name = "ExportSelection";
            this.ExportSelection.Size = new System.Drawing.Size(204, 94);
            this.ExportSelection.TabIndex = 4;
            this.ExportSelection.SelectedIndexChanged += new System.EventHandler(this.ExportSelection_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(240, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 425);
            this.panel3.TabIndex = 3;
            // 
            // horizontalPrev
            // 
            this.horizontalPrev.Location = new System.Drawing.Point(282, 80);
            this.horizontalPrev.Name = "horizontalPrev";
            this.horizontalPrev.Size = new System.Drawing.Size(479, 302);
            this.horizontalPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.horizontalPrev.TabIndex = 18;
            this.horizontalPrev.TabStop = false;
            // 
            // verticalPrev
            // 
            this.verticalPrev.Location = new System.Drawing.Point(366, 22);
            this.verticalPrev.Name = "verticalPrev";
            this.verticalPrev.Size = new System.Drawing.Size(277, 425);
            this.verticalPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.verticalPrev.TabIndex = 19;
            this.verticalPrev.TabStop = false;
            // 
            // ExportDash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(209)))), ((int)(((byte)(236)))));
            this.Controls.Add(this.verticalPrev);
            this.Controls.Add(this.horizontalPrev);
            this.Controls.Add(this.BackPanel2);
            this.Name = "ExportDash";
            this.Size = new System.Drawing.Size(780, 471);
            this.Load += new System.EventHandler(this.ExportDash_Load);
            this.BackPanel2.ResumeLayout(false);
            this.BackPanel2.PerformLayout();
            this.OrientationRadio.ResumeLayout(false);
            this.OrientationRadio.PerformLayout();
            this.ColorRadio.ResumeLayout(false);
            this.ColorRadio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalPrev)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader systemName;
        private System.Windows.Forms.Panel BackPanel2;
        private System.Windows.Forms.ComboBox printersText;
        private System.Windows.Forms.Button notPrinterButton;
        private System.Windows.Forms.Panel OrientationRadio;
        private System.Windows.Forms.RadioButton HorizontalR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton VerticalR;
        private System.Windows.Forms.Panel ColorRadio;
        private System.Windows.Forms.RadioButton BlackAndWhiteR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton ColorR;
        private System.Windows.Forms.Label printerLabel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label notPrinterLabel;
        private System.Windows.Forms.TextBox notPrinterText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ExportType;
        private System.Windows.Forms.CheckedListBox ExportSelection;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox horizontalPrev;
        private System.Windows.Forms.PictureBox verticalPrev;
    }
}
