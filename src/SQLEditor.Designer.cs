namespace jSQLEditor
{
    partial class SQLEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.txt_Input = new ScintillaNET.Scintilla();
            this.txt_Output = new System.Windows.Forms.TextBox();
            this.lstTokens = new System.Windows.Forms.ListView();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.txt_Xml = new System.Windows.Forms.TextBox();
            this.pgOptions = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.txt_Input);
            this.splitMain.Panel2.Controls.Add(this.txt_Output);
            this.splitMain.Size = new System.Drawing.Size(500, 250);
            this.splitMain.SplitterDistance = 250;
            this.splitMain.TabIndex = 0;
            // 
            // txt_Input
            // 
            this.txt_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Input.Name = "txt_Input";
            this.txt_Input.TabIndex = 0;
            // 
            // txt_Output
            // 
            this.txt_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Output.Font = new System.Drawing.Font("Consolas", 10F);
            this.txt_Output.Multiline = true;
            this.txt_Output.Name = "txt_Output";
            this.txt_Output.ReadOnly = true;
            this.txt_Output.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Output.WordWrap = false;
            this.txt_Output.TabIndex = 1;
            // 
            // lstTokens
            // 
            this.lstTokens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colType,
            this.colText});
            this.lstTokens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstTokens.FullRowSelect = true;
            this.lstTokens.Name = "lstTokens";
            this.lstTokens.Size = new System.Drawing.Size(500, 150);
            this.lstTokens.TabIndex = 1;
            this.lstTokens.View = System.Windows.Forms.View.Details;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 160;
            // 
            // colText
            // 
            this.colText.Text = "Text";
            this.colText.Width = 300;
            // 
            // txt_Xml
            // 
            this.txt_Xml.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_Xml.Multiline = true;
            this.txt_Xml.Name = "txt_Xml";
            this.txt_Xml.ReadOnly = true;
            this.txt_Xml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Xml.Size = new System.Drawing.Size(500, 150);
            this.txt_Xml.TabIndex = 2;
            this.txt_Xml.WordWrap = false;
            // 
            // pgOptions
            // 
            this.pgOptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgOptions.Name = "pgOptions";
            this.pgOptions.Size = new System.Drawing.Size(300, 550);
            this.pgOptions.TabIndex = 3;
            this.pgOptions.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgOptions_PropertyValueChanged);
            // 
            // SQLEditor
            // 
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.lstTokens);
            this.Controls.Add(this.txt_Xml);
            this.Controls.Add(this.pgOptions);
            this.Name = "SQLEditor";
            this.Size = new System.Drawing.Size(800, 550);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SplitContainer splitMain;
        public ScintillaNET.Scintilla txt_Input;
        private System.Windows.Forms.TextBox txt_Output;
        private System.Windows.Forms.ListView lstTokens;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.TextBox txt_Xml;
        private System.Windows.Forms.PropertyGrid pgOptions;
    }
}
