namespace WordSearchMaker
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWords = new System.Windows.Forms.Label();
            this.textBoxWords = new System.Windows.Forms.TextBox();
            this.labelWidth = new System.Windows.Forms.Label();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.checkBoxShowSolution = new System.Windows.Forms.CheckBox();
            this.pictureBoxWordSearch = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWordSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // labelWords
            // 
            this.labelWords.AutoSize = true;
            this.labelWords.Location = new System.Drawing.Point(12, 9);
            this.labelWords.Name = "labelWords";
            this.labelWords.Size = new System.Drawing.Size(104, 13);
            this.labelWords.TabIndex = 0;
            this.labelWords.Text = "Words (one a line):";
            // 
            // textBoxWords
            // 
            this.textBoxWords.Location = new System.Drawing.Point(12, 25);
            this.textBoxWords.Multiline = true;
            this.textBoxWords.Name = "textBoxWords";
            this.textBoxWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWords.Size = new System.Drawing.Size(150, 250);
            this.textBoxWords.TabIndex = 1;
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(12, 289);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(38, 13);
            this.labelWidth.TabIndex = 2;
            this.labelWidth.Text = "Width:";
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.Location = new System.Drawing.Point(62, 287);
            this.numericUpDownWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownWidth.TabIndex = 3;
            this.numericUpDownWidth.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(12, 315);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(41, 13);
            this.labelHeight.TabIndex = 4;
            this.labelHeight.Text = "Height:";
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.Location = new System.Drawing.Point(62, 313);
            this.numericUpDownHeight.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownHeight.TabIndex = 5;
            this.numericUpDownHeight.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // buttonCreate
            // 
            this.buttonCreate.Location = new System.Drawing.Point(12, 345);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(75, 23);
            this.buttonCreate.TabIndex = 6;
            this.buttonCreate.Text = "Create";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // checkBoxShowSolution
            // 
            this.checkBoxShowSolution.AutoSize = true;
            this.checkBoxShowSolution.Location = new System.Drawing.Point(12, 377);
            this.checkBoxShowSolution.Name = "checkBoxShowSolution";
            this.checkBoxShowSolution.Size = new System.Drawing.Size(94, 17);
            this.checkBoxShowSolution.TabIndex = 7;
            this.checkBoxShowSolution.Text = "Show solution";
            this.checkBoxShowSolution.UseVisualStyleBackColor = true;
            this.checkBoxShowSolution.CheckedChanged += new System.EventHandler(this.checkBoxShowSolution_CheckedChanged);
            // 
            // pictureBoxWordSearch
            // 
            this.pictureBoxWordSearch.Location = new System.Drawing.Point(180, 12);
            this.pictureBoxWordSearch.Name = "pictureBoxWordSearch";
            this.pictureBoxWordSearch.Size = new System.Drawing.Size(375, 250);
            this.pictureBoxWordSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxWordSearch.TabIndex = 8;
            this.pictureBoxWordSearch.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(580, 410);
            this.Controls.Add(this.pictureBoxWordSearch);
            this.Controls.Add(this.checkBoxShowSolution);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.numericUpDownHeight);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.numericUpDownWidth);
            this.Controls.Add(this.labelWidth);
            this.Controls.Add(this.textBoxWords);
            this.Controls.Add(this.labelWords);
            this.Name = "MainForm";
            this.Text = "Word Search Maker";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWordSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWords;
        private System.Windows.Forms.TextBox textBoxWords;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownWidth;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.CheckBox checkBoxShowSolution;
        private System.Windows.Forms.PictureBox pictureBoxWordSearch;
    }
}
