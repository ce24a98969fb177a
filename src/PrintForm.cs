using System.ComponentModel;
using System.Data;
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
}
