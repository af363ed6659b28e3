namespace Zadatak07
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls, including added panels, are released by the base call rather than
            // through components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            BtnAddPanel = new Button();
            BtnUp = new Button();
            BtnDown = new Button();
            BtnLeft = new Button();
            BtnRight = new Button();
            SuspendLayout();
            // 
            // BtnAddPanel
            // 
            BtnAddPanel.Location = new Point(342, 255);
            BtnAddPanel.Name = "BtnAddPanel";
            BtnAddPanel.Size = new Size(100, 50);
            BtnAddPanel.TabIndex = 0;
            BtnAddPanel.Text = "Dodaj panel";
            BtnAddPanel.UseVisualStyleBackColor = true;
            BtnAddPanel.Click += BtnAddPanel_Click;
            // 
            // BtnUp
            // 
            BtnUp.Location = new Point(342, 199);
            BtnUp.Name = "BtnUp";
            BtnUp.Size = new Size(100, 50);
            BtnUp.TabIndex = 1;
            BtnUp.Text = "Gori";
            BtnUp.UseVisualStyleBackColor = true;
            BtnUp.Click += BtnUp_Click;
            // 
            // BtnDown
            // 
            BtnDown.Location = new Point(342, 311);
            BtnDown.Name = "BtnDown";
            BtnDown.Size = new Size(100, 50);
            BtnDown.TabIndex = 2;
            BtnDown.Text = "Doli";
            BtnDown.UseVisualStyleBackColor = true;
            BtnDown.Click += BtnDown_Click;
            // 
            // BtnLeft
            // 
            BtnLeft.Location = new Point(236, 255);
            BtnLeft.Name = "BtnLeft";
            BtnLeft.Size = new Size(100, 50);
            BtnLeft.TabIndex = 3;
            BtnLeft.Text = "Leve";
            BtnLeft.UseVisualStyleBackColor = true;
            BtnLeft.Click += BtnLeft_Click;
            // 
            // BtnRight
            // 
            BtnRight.Location = new Point(448, 255);
            BtnRight.Name = "BtnRight";
            BtnRight.Size = new Size(100, 50);
            BtnRight.TabIndex = 4;
            BtnRight.Text = "Desne";
            BtnRight.UseVisualStyleBackColor = true;
            BtnRight.Click += BtnRight_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(BtnRight);
            Controls.Add(BtnLeft);
            Controls.Add(BtnDown);
            Controls.Add(BtnUp);
            Controls.Add(BtnAddPanel);
            Name = "Form1";
            Text = "Form1";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The add button sits in the centre, with the four direction buttons arranged around it.
        /// </summary>
        private Button BtnAddPanel;
        private Button BtnUp;
        private Button BtnDown;
        private Button BtnLeft;
        private Button BtnRight;
    }
}
