using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Ein ToolTip mit neu gesetzten Default-Werten
/// </summary>
public sealed class HelpTooltip : System.Windows.Forms.ToolTip
{
    #region Konstruktoren

    /// <summary>
    /// Initialisiert eine neue Instanz der HelpTooltip-Klasse.
    /// </summary>
    public HelpTooltip()
        : base()
    {
        // Ein Standart-ToolTip wurde erstellt
        // ToolTips können auftauchen, wenn die Steuerelemente "visible"  und "enabled" gesetzt sind.
        this.UseAnimation = true;
        // Balloons stay six seconds and appear almost at once. Setting AutomaticDelay also
        // recomputes the other delays from its value, so it comes first.
        this.AutomaticDelay = 6000;
        this.AutoPopDelay = 6000;
        // These two lines come after AutomaticDelay so that the short delays are not overwritten
        // by it.
        this.InitialDelay = 10;
        this.ReshowDelay = 10;
        this.IsBalloon = true;
        this.OwnerDraw = false;
    }

    /// <summary>
    /// Initialisiert eine neue Instanz der HelpTooltip-Klasse.
    /// </summary>
    /// <param name="container">Der Container, zu dem der ToolTip gehört.</param>
    public HelpTooltip(IContainer container)
        : base(container)
    {
        // Ein Standart-ToolTip wurde erstellt
        // ToolTips können auftauchen, wenn die Steuerelemente "visible"  und "enabled" gesetzt sind.
        this.UseAnimation = true;
        // Same settings as the parameterless constructor; the container disposes the tooltip
        // together with its form.
        this.AutomaticDelay = 6000;
        this.AutoPopDelay = 6000;
        this.InitialDelay = 10;
        this.ReshowDelay = 10;
        this.IsBalloon = true;
        this.OwnerDraw = false;
    }

    #endregion

}
