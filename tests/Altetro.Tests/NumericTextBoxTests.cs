/*
 * Puts a NumericTextBox in a shown form and feeds it typed characters as window messages. It then
 * checks which characters the box accepts, the value it reports, that Enter marks the input as
 * entered, and that leaving the box empty brings back 1.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class NumericTextBoxTests
{
    [Fact]
    public void TakesDigitsUpToTheSetPlacesAndRestoresAnEmptiedFieldOnLeave()
    {
        using (Form form = new Form())
        {
            NumericTextBox box = new NumericTextBox();
            TextBox next = new TextBox();
            next.Top = 40;
            form.Controls.Add(box);
            form.Controls.Add(next);
            box.SetDigits(2);
            form.Show();
            box.Text = string.Empty;

            // Each character reaches the box as the window message a key stroke sends.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // The 'a' is refused and 1 and 2 fill the two places set by SetDigits. The 3 is
            // refused as a third place, and the carriage return sets IsEntered.
            foreach (char typed in "a123\r")
            {
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr) typed, IntPtr.Zero) });
            }
            Assert.Equal("12", box.Text);
            Assert.Equal(12, box.getValQt());
            Assert.True(box.IsEntered);

            box.Text = string.Empty;
            next.Focus();
            Assert.Equal(1, box.getValQt());
        }
    }
}
