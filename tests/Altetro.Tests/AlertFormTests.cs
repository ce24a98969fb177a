/*
 * Checks that AlertForm.Show puts its message into the dialog's label and returns the result of
 * the button that was clicked. Because Show blocks while the dialog is open, a timer reads the
 * label and clicks a button from inside that wait.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AlertFormTests
{
    [Fact]
    public void ShowDisplaysTheMessageAndReturnsTheResultOfTheClickedButton()
    {
        string shownText = null;
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            timer.Stop();
            // Single makes the tick fail unless exactly one AlertForm is open at that moment.
            AlertForm alert = Application.OpenForms.OfType<AlertForm>().Single();
            shownText = alert.Controls.Find("label1", true)[0].Text;
            ((Button) alert.Controls.Find("cnlCancel", true)[0]).PerformClick();
        };
        timer.Start();

        DialogResult result = AlertForm.Show("Keine Fotos gefunden");

        Assert.Equal(DialogResult.Cancel, result);
        Assert.Equal("Keine Fotos gefunden", shownText);
    }
}
