/*
 * Read-only text viewer that holds two texts and shows one of them: Text1 while the check box is
 * clear and Text2 while it is checked. The caller passes a title and form height to the
 * constructor, then sets the texts and the check box caption, visibility and state through the
 * properties. Each property setter updates its control directly, and toggling the box swaps the
 * displayed text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QUATEREX
{
	/// <summary>
	/// Zusammenfassung für Form_ShowDatei.
	/// </summary>
	public class Form_ShowDatei : System.Windows.Forms.Form
	{
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.CheckBox CheckBox1;
    private System.Windows.Forms.Button Button_Ende;


    private string text1;
    private string text2;
    private string checkboxText;
    private bool checkboxVisible;
    private bool checkboxChecked;
    /// <summary>
    /// Public, so callers can also read or change the displayed text without going through Text1.
    /// </summary>
    public System.Windows.Forms.RichTextBox ShowDatei_RichtTextBox;

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
		{
      if (disposing && components != null)
			{
        components.Dispose();
			}
      base.Dispose( disposing );
		}

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ShowDatei));
      this.ShowDatei_RichtTextBox = new System.Windows.Forms.RichTextBox();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.Button_Ende = new System.Windows.Forms.Button();
      this.CheckBox1 = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ShowDatei_RichtTextBox
      // 
      this.ShowDatei_RichtTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ShowDatei_RichtTextBox.Location = new System.Drawing.Point(0, 0);
      this.ShowDatei_RichtTextBox.Name = "ShowDatei_RichtTextBox";
      this.ShowDatei_RichtTextBox.ReadOnly = true;
      this.ShowDatei_RichtTextBox.Size = new System.Drawing.Size(505, 520);
      this.ShowDatei_RichtTextBox.TabIndex = 0;
      this.ShowDatei_RichtTextBox.Text = "";
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.ShowDatei_RichtTextBox);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.Button_Ende);
      this.splitContainer1.Panel2.Controls.Add(this.CheckBox1);
      this.splitContainer1.Size = new System.Drawing.Size(505, 565);
      this.splitContainer1.SplitterDistance = 520;
      this.splitContainer1.TabIndex = 1;
      // 
      // Button_Ende
      // 
      this.Button_Ende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Button_Ende.Location = new System.Drawing.Point(418, 7);
      this.Button_Ende.Name = "Button_Ende";
      this.Button_Ende.Size = new System.Drawing.Size(75, 25);
      this.Button_Ende.TabIndex = 1;
      this.Button_Ende.Text = "Ende";
      this.Button_Ende.UseVisualStyleBackColor = true;
      this.Button_Ende.Click += new System.EventHandler(this.Button_Ende_Click);
      // 
      // CheckBox1
      // 
      this.CheckBox1.AutoSize = true;
      this.CheckBox1.Location = new System.Drawing.Point(12, 12);
      this.CheckBox1.Name = "CheckBox1";
      this.CheckBox1.Size = new System.Drawing.Size(126, 17);
      this.CheckBox1.TabIndex = 0;
      this.CheckBox1.Text = "Nur Pakete anzeigen";
      this.CheckBox1.UseVisualStyleBackColor = true;
      this.CheckBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // Form_ShowDatei
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(505, 565);
      this.Controls.Add(this.splitContainer1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Form_ShowDatei";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Form20_ShowDatei";
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region Eigenschaften

    /// <summary>
    /// Shows the new text at once, even while the check box is checked.
    /// </summary>
    public string Text1
    {
      get
      {
        return text1;
      }
      set
      {
        text1 = value;
        ShowDatei_RichtTextBox.Text = text1;
      }
    }

    public string Text2
    {
      get
      {
        return text2;
      }
      set
      {
        // Only stores the text; it becomes visible the next time the box changes to checked, so
        // set it before CheckBoxChecked.
        text2 = value;
      }
    }

    public string CheckBoxText
    {
      get
      {
        return checkboxText;
      }
      set
      {
        checkboxText = value;
        CheckBox1.Text = checkboxText;
      }
    }

    public bool CheckBoxVisible
    {
      get
      {
        return checkboxVisible;
      }
      set
      {
        checkboxVisible = value;
        CheckBox1.Visible = checkboxVisible;
      }
    }

    /// <summary>
    /// The getter reads the control, not the field. Setting the value raises CheckedChanged only on
    /// a real change, which then swaps the displayed text.
    /// </summary>
    public bool CheckBoxChecked
    {
      get
      {
        return CheckBox1.Checked;
      }
      set
      {
        checkboxChecked = value;
        CheckBox1.Checked = checkboxChecked;
      }
    }

    #endregion

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// sizeHeight sets the whole form's height. Panel2 is the fixed panel, so any change in height
    /// goes to the text area.
    /// </summary>
    public Form_ShowDatei(string text, int sizeHeight)
    {
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();
      this.Text = text;
      this.Height = sizeHeight;
    }

    private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
    {
      // Clear shows text1 and checked shows text2; a text that was never set shows as empty.
      if(!CheckBox1.Checked) ShowDatei_RichtTextBox.Text = text1; else ShowDatei_RichtTextBox.Text = text2;
    }

    private void Button_Ende_Click( object sender, EventArgs e )
    {
      Close();
    }
  }
}
