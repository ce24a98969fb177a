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

    /// <summary>
    /// Sets the mask; each of its characters is one digit place.
    /// </summary>
    public void SetMask(string mask)
    {
        this.mask = mask;
        this.MaxLength = mask.Length;
    }

    /// <summary>
    /// Sets the number of digit places, so 2 allows up to 99.
    /// </summary>
    public void SetDigits(int digits)
    {
        this.SetMask(new string('9', digits));
    }

    /// <summary>
    /// The number shown in the field.
    /// </summary>
    public int getValQt()
    {
        return System.Convert.ToInt32(this.Text);
    }

    /// <summary>
    /// While typing, only digits pass, no more than the mask has places; Enter marks the input as
    /// entered. KeyUp and Leave check the whole text again, which also catches pasted text, and
    /// leaving the field or releasing Enter puts the default back into an empty field.
    /// </summary>
    private void NumberInput_KeyPress(object sender, EventArgs e)
    {
        KeyPressEventArgs keyPress = e as KeyPressEventArgs;
        if (keyPress != null)
        {
            this.lastCharWasCR = keyPress.KeyChar == '\r';
            if (this.lastCharWasCR)
            {
                this.IsEntered = true;
                keyPress.Handled = true;
            }
            else if (keyPress.KeyChar >= '0' && keyPress.KeyChar <= '9')
            {
                keyPress.Handled = this.TextLength - this.SelectionLength >= this.mask.Length;
            }
            else
            {
                // Control characters such as backspace pass.
                keyPress.Handled = !char.IsControl(keyPress.KeyChar);
            }
            return;
        }
        // Setting Text below must not start the check a second time.
        if (this.nestingDepth > 0)
        {
            return;
        }
        this.nestingDepth++;
        try
        {
            string digits = string.Empty;
            foreach (char character in this.Text)
            {
                if (character >= '0' && character <= '9' && digits.Length < this.mask.Length)
                {
                    digits += character;
                }
            }
            if (digits.Length == 0 && (!(e is KeyEventArgs) || this.lastCharWasCR))
            {
                digits = "1";
            }
            if (digits != this.Text)
            {
                this.Text = digits;
                this.SelectionStart = digits.Length;
            }
        }
        finally
        {
            this.nestingDepth--;
        }
    }

}
