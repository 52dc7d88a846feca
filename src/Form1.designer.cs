namespace ParallComp_1
{
    partial class Form1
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
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonMetodParall = new System.Windows.Forms.Button();
            this.buttonMetodParall2 = new System.Windows.Forms.Button();
            this.buttonMethodParall3 = new System.Windows.Forms.Button();
            this.buttonMethodSlow = new System.Windows.Forms.Button();
            this.buttonOneThMet1 = new System.Windows.Forms.Button();
            this.buttonOneThMet2 = new System.Windows.Forms.Button();
            this.buttonOneThMetShar = new System.Windows.Forms.Button();
            this.numericUpDown_MatrixDemension = new System.Windows.Forms.NumericUpDown();
            this.buttonMathNet = new System.Windows.Forms.Button();
            this.buttonOpenBLAS = new System.Windows.Forms.Button();
            this.buttonMKL = new System.Windows.Forms.Button();
            this.checkBox_Thread = new System.Windows.Forms.CheckBox();
            this.buttonMethodParall4 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MatrixDemension)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(39, 56);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(145, 35);
            this.button1.TabIndex = 0;
            this.button1.Text = "Сгенерировать";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(273, 16);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(372, 730);
            this.textBox1.TabIndex = 1;
            // 
            // buttonMetodParall
            // 
            this.buttonMetodParall.Location = new System.Drawing.Point(8, 25);
            this.buttonMetodParall.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMetodParall.Name = "buttonMetodParall";
            this.buttonMetodParall.Size = new System.Drawing.Size(156, 30);
            this.buttonMetodParall.TabIndex = 5;
            this.buttonMetodParall.Text = "Метод 1";
            this.buttonMetodParall.UseVisualStyleBackColor = true;
            this.buttonMetodParall.Click += new System.EventHandler(this.ButtonMetodParall_Click);
            // 
            // buttonMetodParall2
            // 
            this.buttonMetodParall2.Location = new System.Drawing.Point(8, 63);
            this.buttonMetodParall2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMetodParall2.Name = "buttonMetodParall2";
            this.buttonMetodParall2.Size = new System.Drawing.Size(156, 30);
            this.buttonMetodParall2.TabIndex = 7;
            this.buttonMetodParall2.Text = "Метод 2";
            this.buttonMetodParall2.UseVisualStyleBackColor = true;
            this.buttonMetodParall2.Click += new System.EventHandler(this.ButtonMetodParall2_Click);
            // 
            // buttonMethodParall3
            // 
            this.buttonMethodParall3.Location = new System.Drawing.Point(8, 101);
            this.buttonMethodParall3.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMethodParall3.Name = "buttonMethodParall3";
            this.buttonMethodParall3.Size = new System.Drawing.Size(156, 30);
            this.buttonMethodParall3.TabIndex = 8;
            this.buttonMethodParall3.Text = "Метод 3";
            this.buttonMethodParall3.UseVisualStyleBackColor = true;
            this.buttonMethodParall3.Click += new System.EventHandler(this.ButtonMethodParall3_Click);
            // 
            // buttonMethodSlow
            // 
            this.buttonMethodSlow.Location = new System.Drawing.Point(8, 31);
            this.buttonMethodSlow.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMethodSlow.Name = "buttonMethodSlow";
            this.buttonMethodSlow.Size = new System.Drawing.Size(156, 30);
            this.buttonMethodSlow.TabIndex = 11;
            this.buttonMethodSlow.Text = "Метод 1";
            this.buttonMethodSlow.UseVisualStyleBackColor = true;
            this.buttonMethodSlow.Click += new System.EventHandler(this.ButtonMethodSlow_Click);
            // 
            // buttonOneThMet1
            // 
            this.buttonOneThMet1.Location = new System.Drawing.Point(8, 69);
            this.buttonOneThMet1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOneThMet1.Name = "buttonOneThMet1";
            this.buttonOneThMet1.Size = new System.Drawing.Size(156, 30);
            this.buttonOneThMet1.TabIndex = 12;
            this.buttonOneThMet1.Text = "Метод 2";
            this.buttonOneThMet1.UseVisualStyleBackColor = true;
            this.buttonOneThMet1.Click += new System.EventHandler(this.ButtonOneThMet1_Click);
            // 
            // buttonOneThMet2
            // 
            this.buttonOneThMet2.Location = new System.Drawing.Point(8, 107);
            this.buttonOneThMet2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOneThMet2.Name = "buttonOneThMet2";
            this.buttonOneThMet2.Size = new System.Drawing.Size(156, 30);
            this.buttonOneThMet2.TabIndex = 13;
            this.buttonOneThMet2.Text = "Метод 3";
            this.buttonOneThMet2.UseVisualStyleBackColor = true;
            this.buttonOneThMet2.Click += new System.EventHandler(this.ButtonOneThMet2_Click);
            // 
            // buttonOneThMetShar
            // 
            this.buttonOneThMetShar.Location = new System.Drawing.Point(8, 143);
            this.buttonOneThMetShar.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOneThMetShar.Name = "buttonOneThMetShar";
            this.buttonOneThMetShar.Size = new System.Drawing.Size(156, 30);
            this.buttonOneThMetShar.TabIndex = 14;
            this.buttonOneThMetShar.Text = "Метод 4";
            this.buttonOneThMetShar.UseVisualStyleBackColor = true;
            this.buttonOneThMetShar.Click += new System.EventHandler(this.ButtonOneThMetShar_Click);
            // 
            // numericUpDown_MatrixDemension
            // 
            this.numericUpDown_MatrixDemension.Location = new System.Drawing.Point(128, 16);
            this.numericUpDown_MatrixDemension.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_MatrixDemension.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_MatrixDemension.Name = "numericUpDown_MatrixDemension";
            this.numericUpDown_MatrixDemension.Size = new System.Drawing.Size(109, 23);
            this.numericUpDown_MatrixDemension.TabIndex = 15;
            this.numericUpDown_MatrixDemension.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // buttonMathNet
            // 
            this.buttonMathNet.Location = new System.Drawing.Point(8, 63);
            this.buttonMathNet.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMathNet.Name = "buttonMathNet";
            this.buttonMathNet.Size = new System.Drawing.Size(156, 30);
            this.buttonMathNet.TabIndex = 16;
            this.buttonMathNet.Text = "Math.Numerics";
            this.buttonMathNet.UseVisualStyleBackColor = true;
            this.buttonMathNet.Click += new System.EventHandler(this.ButtonMathNet_Click);
            // 
            // buttonOpenBLAS
            // 
            this.buttonOpenBLAS.Location = new System.Drawing.Point(8, 140);
            this.buttonOpenBLAS.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOpenBLAS.Name = "buttonOpenBLAS";
            this.buttonOpenBLAS.Size = new System.Drawing.Size(156, 30);
            this.buttonOpenBLAS.TabIndex = 17;
            this.buttonOpenBLAS.Text = "OpenBLAS";
            this.buttonOpenBLAS.UseVisualStyleBackColor = true;
            this.buttonOpenBLAS.Click += new System.EventHandler(this.ButtonOpenBLAS_Click);
            // 
            // buttonMKL
            // 
            this.buttonMKL.Location = new System.Drawing.Point(8, 102);
            this.buttonMKL.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMKL.Name = "buttonMKL";
            this.buttonMKL.Size = new System.Drawing.Size(156, 30);
            this.buttonMKL.TabIndex = 18;
            this.buttonMKL.Text = "MKL";
            this.buttonMKL.UseVisualStyleBackColor = true;
            this.buttonMKL.Click += new System.EventHandler(this.ButtonMKL_Click);
            // 
            // checkBox_Thread
            // 
            this.checkBox_Thread.AutoSize = true;
            this.checkBox_Thread.Location = new System.Drawing.Point(8, 33);
            this.checkBox_Thread.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Thread.Name = "checkBox_Thread";
            this.checkBox_Thread.Size = new System.Drawing.Size(143, 21);
            this.checkBox_Thread.TabIndex = 19;
            this.checkBox_Thread.Text = "Многопоточность";
            this.checkBox_Thread.UseVisualStyleBackColor = true;
            // 
            // buttonMethodParall4
            // 
            this.buttonMethodParall4.Location = new System.Drawing.Point(8, 136);
            this.buttonMethodParall4.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMethodParall4.Name = "buttonMethodParall4";
            this.buttonMethodParall4.Size = new System.Drawing.Size(156, 30);
            this.buttonMethodParall4.TabIndex = 20;
            this.buttonMethodParall4.Text = "Метод 4";
            this.buttonMethodParall4.UseVisualStyleBackColor = true;
            this.buttonMethodParall4.Click += new System.EventHandler(this.ButtonMethodParall4_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonOneThMetShar);
            this.groupBox1.Controls.Add(this.buttonMethodSlow);
            this.groupBox1.Controls.Add(this.buttonOneThMet1);
            this.groupBox1.Controls.Add(this.buttonOneThMet2);
            this.groupBox1.Location = new System.Drawing.Point(20, 118);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(196, 205);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Один поток";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonMetodParall);
            this.groupBox2.Controls.Add(this.buttonMetodParall2);
            this.groupBox2.Controls.Add(this.buttonMethodParall4);
            this.groupBox2.Controls.Add(this.buttonMethodParall3);
            this.groupBox2.Location = new System.Drawing.Point(20, 331);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(196, 205);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Несколько потоков";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonMathNet);
            this.groupBox3.Controls.Add(this.buttonOpenBLAS);
            this.groupBox3.Controls.Add(this.checkBox_Thread);
            this.groupBox3.Controls.Add(this.buttonMKL);
            this.groupBox3.Location = new System.Drawing.Point(20, 544);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(196, 201);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Math Numerics";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 34);
            this.label1.TabIndex = 23;
            this.label1.Text = "Размерность \r\n  матрицы";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 758);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.numericUpDown_MatrixDemension);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MatrixDemension)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonMetodParall;
        private System.Windows.Forms.Button buttonMetodParall2;
        private System.Windows.Forms.Button buttonMethodParall3;
        private System.Windows.Forms.Button buttonMethodSlow;
        private System.Windows.Forms.Button buttonOneThMet1;
        private System.Windows.Forms.Button buttonOneThMet2;
        private System.Windows.Forms.Button buttonOneThMetShar;
        private System.Windows.Forms.NumericUpDown numericUpDown_MatrixDemension;
        private System.Windows.Forms.Button buttonMathNet;
        private System.Windows.Forms.Button buttonOpenBLAS;
        private System.Windows.Forms.Button buttonMKL;
        private System.Windows.Forms.CheckBox checkBox_Thread;
        private System.Windows.Forms.Button buttonMethodParall4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
    }
}
