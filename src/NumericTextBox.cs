using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Einfaches maskiertes Eingabefeld für Zahlen
/// </summary>
public sealed partial class NumericTextBox : TextBox
{
    /// <summary>
    /// Ten nines allow up to ten digits, matching MaxLength 10 set in the constructor.
    /// </summary>
    private string mask = "9999999999";
    private bool lastCharWasCR = false;
    private int nestingDepth;
    public bool IsEntered = false;
    public NumericTextBox()
    {
        this.TextAlign = HorizontalAlignment.Right;
        this.Text = "1";
        this.MaxLength = 10;
        this.Size = new Size(100, 26);
        // The same handler serves KeyPress, KeyUp and Leave, so input is checked while typing and
        // again when focus leaves.
        this.KeyPress += new KeyPressEventHandler(this.NumberInput_KeyPress);
        this.KeyUp += new KeyEventHandler(this.NumberInput_KeyPress);
        this.Leave += new EventHandler(this.NumberInput_KeyPress);
    }

}
