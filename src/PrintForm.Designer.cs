using System.Windows.Forms;

public sealed partial class PrintForm
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.label1 = new System.Windows.Forms.Label();
		this.comboBox1 = new System.Windows.Forms.ComboBox();
		this.label2 = new System.Windows.Forms.Label();
		this.comboBox2 = new System.Windows.Forms.ComboBox();
		this.pictureBox = new System.Windows.Forms.PictureBox();
		this.contextMenu3 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
		this.captionTextBox = new System.Windows.Forms.TextBox();
		this.panel1 = new System.Windows.Forms.Panel();
		this.label3 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.panel2 = new System.Windows.Forms.Panel();
		this.label4 = new System.Windows.Forms.Label();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.contextMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
		this.label5 = new System.Windows.Forms.Label();
		this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
		this.label6 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
		this.printButton = new System.Windows.Forms.Button();
		this.helpTooltip = new HelpTooltip(this.components);
		this.printDialog = new System.Windows.Forms.PrintDialog();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
		this.contextMenu3.SuspendLayout();
		this.panel1.SuspendLayout();
		this.contextMenu1.SuspendLayout();
		this.panel2.SuspendLayout();
		this.contextMenu2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(10, 10);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(70, 23);
		this.label1.TabIndex = 0;
		this.label1.Text = "Thema:";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// comboBox1
		// 
		this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox1.FormattingEnabled = true;
		this.comboBox1.Location = new System.Drawing.Point(85, 11);
		this.comboBox1.Name = "comboBox1";
		this.comboBox1.Size = new System.Drawing.Size(180, 21);
		this.comboBox1.TabIndex = 1;
		this.helpTooltip.SetToolTip(this.comboBox1, "Thema der Fotos wählen");
		this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(280, 10);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(70, 23);
		this.label2.TabIndex = 2;
		this.label2.Text = "Kategorie:";
		this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// comboBox2
		// 
		this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox2.FormattingEnabled = true;
		this.comboBox2.Location = new System.Drawing.Point(355, 11);
		this.comboBox2.Name = "comboBox2";
		this.comboBox2.Size = new System.Drawing.Size(180, 21);
		this.comboBox2.TabIndex = 3;
		this.helpTooltip.SetToolTip(this.comboBox2, "Kategorie der Fotos wählen");
		this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
		// 
		// pictureBox
		// 
		this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pictureBox.ContextMenuStrip = this.contextMenu3;
		this.pictureBox.Location = new System.Drawing.Point(10, 40);
		this.pictureBox.Name = "pictureBox";
		this.pictureBox.Size = new System.Drawing.Size(620, 300);
		this.pictureBox.TabIndex = 4;
		this.pictureBox.TabStop = false;
		this.helpTooltip.SetToolTip(this.pictureBox, "Rechtsklick: voriges oder nächstes Foto");
		// 
		// contextMenu3
		// 
		this.contextMenu3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem7,
			this.menuItem8});
		this.contextMenu3.Name = "contextMenu3";
		this.contextMenu3.Size = new System.Drawing.Size(160, 48);
		// 
		// menuItem7
		// 
		this.menuItem7.Name = "menuItem7";
		this.menuItem7.Size = new System.Drawing.Size(159, 22);
		this.menuItem7.Text = "Voriges Foto";
		this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
		// 
		// menuItem8
		// 
		this.menuItem8.Name = "menuItem8";
		this.menuItem8.Size = new System.Drawing.Size(159, 22);
		this.menuItem8.Text = "Nächstes Foto";
		this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
		// 
		// captionTextBox
		// 
		this.captionTextBox.Location = new System.Drawing.Point(10, 346);
		this.captionTextBox.MaxLength = 200;
		this.captionTextBox.Name = "captionTextBox";
		this.captionTextBox.Size = new System.Drawing.Size(620, 20);
		this.captionTextBox.TabIndex = 5;
		this.captionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.helpTooltip.SetToolTip(this.captionTextBox, "Bildunterschrift für den Ausdruck");
		// 
		// panel1
		// 
		this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.panel1.Controls.Add(this.textBox1);
		this.panel1.Controls.Add(this.label3);
		this.panel1.Location = new System.Drawing.Point(10, 374);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(620, 32);
		this.panel1.TabIndex = 6;
		// 
		// label3
		// 
		this.label3.Location = new System.Drawing.Point(3, 3);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(80, 22);
		this.label3.TabIndex = 0;
		this.label3.Text = "Kopfzeile:";
		this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// textBox1
		// 
		this.textBox1.ContextMenuStrip = this.contextMenu1;
		this.textBox1.Location = new System.Drawing.Point(90, 4);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(520, 20);
		this.textBox1.TabIndex = 1;
		this.helpTooltip.SetToolTip(this.textBox1, "Rechtsklick: Ausrichtung der Kopfzeile");
		// 
		// contextMenu1
		// 
		this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem1,
			this.menuItem2,
			this.menuItem3});
		this.contextMenu1.Name = "contextMenu1";
		this.contextMenu1.Size = new System.Drawing.Size(150, 70);
		// 
		// menuItem1
		// 
		this.menuItem1.Name = "menuItem1";
		this.menuItem1.Size = new System.Drawing.Size(149, 22);
		this.menuItem1.Text = "Linksbündig";
		this.menuItem1.Click += new System.EventHandler(this.alignMenuItem_Click);
		// 
		// menuItem2
		// 
		this.menuItem2.Name = "menuItem2";
		this.menuItem2.Size = new System.Drawing.Size(149, 22);
		this.menuItem2.Text = "Zentriert";
		this.menuItem2.Click += new System.EventHandler(this.alignMenuItem_Click);
		// 
		// menuItem3
		// 
		this.menuItem3.Name = "menuItem3";
		this.menuItem3.Size = new System.Drawing.Size(149, 22);
		this.menuItem3.Text = "Rechtsbündig";
		this.menuItem3.Click += new System.EventHandler(this.alignMenuItem_Click);
		// 
		// panel2
		// 
		this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.panel2.Controls.Add(this.textBox2);
		this.panel2.Controls.Add(this.label4);
		this.panel2.Location = new System.Drawing.Point(10, 412);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(620, 32);
		this.panel2.TabIndex = 7;
		// 
		// label4
		// 
		this.label4.Location = new System.Drawing.Point(3, 3);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(80, 22);
		this.label4.TabIndex = 0;
		this.label4.Text = "Fußzeile:";
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// textBox2
		// 
		this.textBox2.ContextMenuStrip = this.contextMenu2;
		this.textBox2.Location = new System.Drawing.Point(90, 4);
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(520, 20);
		this.textBox2.TabIndex = 1;
		this.helpTooltip.SetToolTip(this.textBox2, "Rechtsklick: Ausrichtung der Fußzeile");
		// 
		// contextMenu2
		// 
		this.contextMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem4,
			this.menuItem5,
			this.menuItem6});
		this.contextMenu2.Name = "contextMenu2";
		this.contextMenu2.Size = new System.Drawing.Size(150, 70);
		// 
		// menuItem4
		// 
		this.menuItem4.Name = "menuItem4";
		this.menuItem4.Size = new System.Drawing.Size(149, 22);
		this.menuItem4.Text = "Linksbündig";
		this.menuItem4.Click += new System.EventHandler(this.alignMenuItem_Click);
		// 
		// menuItem5
		// 
		this.menuItem5.Name = "menuItem5";
		this.menuItem5.Size = new System.Drawing.Size(149, 22);
		this.menuItem5.Text = "Zentriert";
		this.menuItem5.Click += new System.EventHandler(this.alignMenuItem_Click);
		// 
		// menuItem6
		// 
		this.menuItem6.Name = "menuItem6";
		this.menuItem6.Size = new System.Drawing.Size(149, 22);
		this.menuItem6.Text = "Rechtsbündig";
		this.menuItem6.Click += new System.EventHandler(this.alignMenuItem_Click);
		// 
		// label5
		// 
		this.label5.Location = new System.Drawing.Point(10, 452);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(80, 22);
		this.label5.TabIndex = 8;
		this.label5.Text = "Bildbreite:";
		this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// numericUpDown1
		// 
		this.numericUpDown1.Location = new System.Drawing.Point(95, 453);
		this.numericUpDown1.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
		this.numericUpDown1.Name = "numericUpDown1";
		this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
		this.numericUpDown1.TabIndex = 9;
		this.numericUpDown1.Value = new decimal(new int[] {
			80,
			0,
			0,
			0});
		this.helpTooltip.SetToolTip(this.numericUpDown1, "Breite des Fotos in Prozent der Seitenbreite");
		// 
		// label6
		// 
		this.label6.Location = new System.Drawing.Point(160, 452);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(120, 22);
		this.label6.TabIndex = 10;
		this.label6.Text = "% der Seitenbreite";
		this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label7
		// 
		this.label7.Location = new System.Drawing.Point(300, 452);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(60, 22);
		this.label7.TabIndex = 11;
		this.label7.Text = "Kopien:";
		this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// numericUpDown2
		// 
		this.numericUpDown2.Location = new System.Drawing.Point(365, 453);
		this.numericUpDown2.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.numericUpDown2.Name = "numericUpDown2";
		this.numericUpDown2.Size = new System.Drawing.Size(60, 20);
		this.numericUpDown2.TabIndex = 12;
		this.numericUpDown2.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.helpTooltip.SetToolTip(this.numericUpDown2, "Anzahl der Ausdrucke");
		// 
		// printButton
		// 
		this.printButton.Location = new System.Drawing.Point(555, 452);
		this.printButton.Name = "printButton";
		this.printButton.Size = new System.Drawing.Size(75, 23);
		this.printButton.TabIndex = 13;
		this.printButton.Text = "Drucken";
		this.helpTooltip.SetToolTip(this.printButton, "Seite mit Kopfzeile, Foto, Bildunterschrift und Fußzeile drucken");
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new System.EventHandler(this.printButton_Click);
		// 
		// printDialog
		// 
		this.printDialog.UseEXDialog = true;
		// 
		// PrintForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(640, 485);
		this.Controls.Add(this.printButton);
		this.Controls.Add(this.numericUpDown2);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.numericUpDown1);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.panel2);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.captionTextBox);
		this.Controls.Add(this.pictureBox);
		this.Controls.Add(this.comboBox2);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.comboBox1);
		this.Controls.Add(this.label1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PrintForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Foto drucken";
		this.Load += new System.EventHandler(this.PrintForm_Load);
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintForm_FormClosed);
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
		this.contextMenu3.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.contextMenu1.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		this.contextMenu2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
