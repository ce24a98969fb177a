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

    #region Felder

    private System.ComponentModel.Container components;

    private Panel panel2;
    private Label label1;
    private Button cnlOK;
    private Button cnlCancel;

    #endregion
}
