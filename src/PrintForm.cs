using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed partial class PrintForm : Form
{
	private PageCatalog catalog;

	private DataView recordView;

	private DataRowView currentRecord;

	private DataView themeView;

	private DataView categoryView;

	/// <summary>
	/// Tracks the current row of recordView; moving it changes currentRecord and the shown picture.
	/// </summary>
	private BindingManagerBase bindingManager;

	private string currentPath;

	private IContainer components;

	private PictureBox pictureBox;

	private TextBox captionTextBox;

	private Button printButton;

	private Label label1;

	private Label label2;

	private ComboBox comboBox1;

	private ComboBox comboBox2;

	private HelpTooltip helpTooltip;

	private Panel panel1;

	private TextBox textBox1;

	private Label label3;

	private Panel panel2;

	private TextBox textBox2;

	private Label label4;

	private ContextMenuStrip contextMenu1;

	private ToolStripMenuItem menuItem1;

	private ToolStripMenuItem menuItem2;

	private ToolStripMenuItem menuItem3;

	private Label label5;

	private NumericUpDown numericUpDown1;

	private Label label6;

	private ContextMenuStrip contextMenu2;

	private ToolStripMenuItem menuItem4;

	private ToolStripMenuItem menuItem5;

	private ToolStripMenuItem menuItem6;

	private ContextMenuStrip contextMenu3;

	private ToolStripMenuItem menuItem7;

	private ToolStripMenuItem menuItem8;

	private Label label7;

	private NumericUpDown numericUpDown2;

	private PrintDialog printDialog;

	public PrintForm()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		// components is null when the designer created no container-owned parts.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	public static DialogResult ShowForCatalog(PageCatalog catalog)
	{
		PrintForm instance = new PrintForm();
		// The catalogue must be set before ShowDialog, because Load reads its views and image folder.
		instance.catalog = catalog;
		return instance.ShowDialog();
	}

	private void PrintForm_Load(object sender, EventArgs e)
	{
		this.recordView = this.catalog.FileView;
		this.themeView = new DataView(this.catalog.SummaryTable);
		this.categoryView = new DataView(this.catalog.DetailTable);
		this.bindingManager = this.BindingContext[this.recordView];
		this.bindingManager.PositionChanged += new EventHandler(this.showRecord);
		// Binding the theme list selects its first theme, which narrows the categories and, once
		// they are bound too, the records.
		this.comboBox1.DataSource = this.themeView;
		this.comboBox1.ValueMember = "nr";
		this.comboBox1.DisplayMember = "bezeichnung";
		this.comboBox2.DataSource = this.categoryView;
		this.comboBox2.ValueMember = "nr";
		this.comboBox2.DisplayMember = "bezeichnung";
	}

	private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (this.comboBox1.SelectedIndex < 0)
		{
			return;
		}
		this.categoryView.RowFilter = "!themenbereich = " + this.themeView[this.comboBox1.SelectedIndex]["nr"];
		this.comboBox2_SelectedIndexChanged(sender, e);
	}

	private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Also called while the lists are being bound, before a theme or category is chosen.
		if (this.comboBox1.SelectedIndex < 0 || this.comboBox2.SelectedIndex < 0)
		{
			return;
		}
		this.recordView.RowFilter = "!themenbereich = " + this.themeView[this.comboBox1.SelectedIndex]["nr"] + " and !kategorie = " + this.categoryView[this.comboBox2.SelectedIndex]["nr"];
		this.showRecord(sender, e);
	}

	private void showRecord(object sender, EventArgs e)
	{
		// Position is -1 when the filtered view is empty.
		if (this.bindingManager.Position < 0)
		{
			this.currentRecord = null;
			this.currentPath = null;
			this.pictureBox.Image = null;
			this.captionTextBox.Text = string.Empty;
			return;
		}
		this.currentRecord = this.recordView[this.bindingManager.Position];
		string imagesDir = this.currentRecord["themenbereich"].ToString().Replace("themenbereich", this.catalog.SelectedFolder);
		this.currentPath = imagesDir + "\\" + this.currentRecord["pict_pfad"].ToString();
		PageCatalog.ShowScaledImage(this.currentPath, this.pictureBox, 0);
		this.captionTextBox.Text = this.currentRecord["posText"].ToString();
	}

	private void menuItem7_Click(object sender, EventArgs e)
	{
		this.bindingManager.Position = this.bindingManager.Position - 1;
	}

	private void menuItem8_Click(object sender, EventArgs e)
	{
		this.bindingManager.Position = this.bindingManager.Position + 1;
	}

	/// <summary>
	/// The items of contextMenu1 and contextMenu2 set the alignment of the heading and the footer
	/// line: left, centre, right, in the order of the items.
	/// </summary>
	private void alignMenuItem_Click(object sender, EventArgs e)
	{
		ToolStripItem item = (ToolStripItem) sender;
		HorizontalAlignment[] alignments = { HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right };
		TextBox line = item.Owner == this.contextMenu1 ? this.textBox1 : this.textBox2;
		line.TextAlign = alignments[item.Owner.Items.IndexOf(item)];
	}

	private void printButton_Click(object sender, EventArgs e)
	{
		using (PrintDocument document = new PrintDocument())
		{
			document.PrinterSettings.Copies = (short) this.numericUpDown2.Value;
			document.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
			this.printDialog.Document = document;
			if (this.printDialog.ShowDialog() == DialogResult.OK)
			{
				document.Print();
			}
		}
	}

	/// <summary>
	/// One page: the heading, the picture at the chosen share of the page width, the caption below
	/// it and the footer at the bottom, each line in the alignment of its text box.
	/// </summary>
	private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
	{
		RectangleF bounds = e.MarginBounds;
		float top = this.printLine(e.Graphics, this.textBox1, bounds, bounds.Top);
		if (this.currentPath != null && System.IO.File.Exists(this.currentPath))
		{
			using (Image picture = Image.FromFile(this.currentPath))
			{
				float width = bounds.Width * (float) this.numericUpDown1.Value / 100f;
				float height = width * picture.Height / picture.Width;
				e.Graphics.DrawImage(picture, bounds.Left + (bounds.Width - width) / 2f, top, width, height);
				top += height;
			}
		}
		this.printLine(e.Graphics, this.captionTextBox, bounds, top);
		this.printLine(e.Graphics, this.textBox2, bounds, bounds.Bottom - this.textBox2.Font.GetHeight(e.Graphics));
	}

	/// <summary>
	/// Prints the text of line across bounds from top and returns where the next line starts.
	/// </summary>
	private float printLine(Graphics graphics, TextBox line, RectangleF bounds, float top)
	{
		float height = line.Font.GetHeight(graphics);
		using (StringFormat format = new StringFormat())
		{
			format.Alignment = line.TextAlign == HorizontalAlignment.Left ? StringAlignment.Near : line.TextAlign == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Far;
			graphics.DrawString(line.Text, line.Font, Brushes.Black, new RectangleF(bounds.Left, top, bounds.Width, height), format);
		}
		return top + height;
	}

	private void PrintForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		// The record view is shared with the catalogue form, so its filter is cleared on closing.
		this.recordView.RowFilter = string.Empty;
	}
}
