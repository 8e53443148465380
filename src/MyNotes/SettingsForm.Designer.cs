namespace MyNotes
{
    public partial class SettingsForm
    {
        private System.Windows.Forms.Label sampleLabel;
        private System.Windows.Forms.Button noteColorButton;
        private System.Windows.Forms.Button penColorButton;
        private System.Windows.Forms.Button fontButton;
        private System.Windows.Forms.Button defaultsButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.FontDialog fontDialog;

        private void InitializeComponent()
        {
            this.sampleLabel = new System.Windows.Forms.Label();
            this.noteColorButton = new System.Windows.Forms.Button();
            this.penColorButton = new System.Windows.Forms.Button();
            this.fontButton = new System.Windows.Forms.Button();
            this.defaultsButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.SuspendLayout();
            // 
            // sampleLabel
            // 
            this.sampleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sampleLabel.Location = new System.Drawing.Point(12, 12);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new System.Drawing.Size(237, 60);
            this.sampleLabel.Text = "My Notes";
            // 
            // noteColorButton
            // 
            this.noteColorButton.Location = new System.Drawing.Point(12, 84);
            this.noteColorButton.Name = "noteColorButton";
            this.noteColorButton.Text = "Note Color...";
            this.noteColorButton.Click += new System.EventHandler(this.noteColorButton_Click);
            // 
            // penColorButton
            // 
            this.penColorButton.Location = new System.Drawing.Point(93, 84);
            this.penColorButton.Name = "penColorButton";
            this.penColorButton.Text = "Pen Color...";
            this.penColorButton.Click += new System.EventHandler(this.penColorButton_Click);
            // 
            // fontButton
            // 
            this.fontButton.Location = new System.Drawing.Point(174, 84);
            this.fontButton.Name = "fontButton";
            this.fontButton.Text = "Font...";
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // defaultsButton
            // 
            this.defaultsButton.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.defaultsButton.Location = new System.Drawing.Point(12, 126);
            this.defaultsButton.Name = "defaultsButton";
            this.defaultsButton.Text = "Defaults";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(93, 126);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(174, 126);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 161);
            this.Controls.Add(this.sampleLabel);
            this.Controls.Add(this.noteColorButton);
            this.Controls.Add(this.penColorButton);
            this.Controls.Add(this.fontButton);
            this.Controls.Add(this.defaultsButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.ResumeLayout(false);

        }
    }
}
