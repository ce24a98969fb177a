using System.Windows.Forms;

public sealed partial class AlertForm
{
    #region Designer-Funktionen

    //! NOTE: The following procedure is required by the Windows Form Designer
    //! It can be modified using the Windows Form Designer.
    //! Do not modify it using the code editor.
    private void InitializeComponent()
    {
        this.panel2 = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.cnlOK = new System.Windows.Forms.Button();
        this.cnlCancel = new System.Windows.Forms.Button();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel2
        // 
        this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.label1);
        this.panel2.Location = new System.Drawing.Point(10, 10);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(360, 90);
        this.panel2.TabIndex = 0;
        // 
        // label1
        // 
        this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Name = "label1";
        this.label1.TabIndex = 0;
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cnlOK
        // 
        this.cnlOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cnlOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.cnlOK.Location = new System.Drawing.Point(214, 110);
        this.cnlOK.Name = "cnlOK";
        this.cnlOK.Size = new System.Drawing.Size(75, 23);
        this.cnlOK.TabIndex = 1;
        this.cnlOK.Text = "OK";
        this.cnlOK.UseVisualStyleBackColor = true;
        // 
        // cnlCancel
        // 
        this.cnlCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cnlCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cnlCancel.Location = new System.Drawing.Point(295, 110);
        this.cnlCancel.Name = "cnlCancel";
        this.cnlCancel.Size = new System.Drawing.Size(75, 23);
        this.cnlCancel.TabIndex = 2;
        this.cnlCancel.Text = "Abbrechen";
        this.cnlCancel.UseVisualStyleBackColor = true;
        // 
        // AlertForm
        // 
        this.AcceptButton = this.cnlOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cnlCancel;
        this.ClientSize = new System.Drawing.Size(380, 143);
        this.Controls.Add(this.cnlCancel);
        this.Controls.Add(this.cnlOK);
        this.Controls.Add(this.panel2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AlertForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Hinweis";
        this.panel2.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
