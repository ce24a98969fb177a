using System.ComponentModel;
using System.Windows.Forms;
using System.Media;

//+ Alert dialog with warning sound
public sealed partial class AlertForm : Form
{
    #region Konstruktor und Dispose

    //+ Constructor
    public AlertForm()
    {
        InitializeComponent();
        // The exclamation sound plays as soon as the form is constructed, before it is shown.
        SystemSounds.Exclamation.Play();
    }

    //+ Dispose
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            // Only managed components owned by the designer container are released here; base
            // disposal handles the rest.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Anzeige

    //+ Shows the message modally and returns the result of the button that closed the dialog
    public static DialogResult Show(string text)
    {
        using (AlertForm alert = new AlertForm())
        {
            alert.label1.Text = text;
            return alert.ShowDialog();
        }
    }

    #endregion

    #region Felder

    private System.ComponentModel.Container components;

    private Panel panel2;
    private Label label1;
    private Button cnlOK;
    private Button cnlCancel;

    #endregion
}
