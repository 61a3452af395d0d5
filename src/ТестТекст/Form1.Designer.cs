namespace ТестТекст
{
    partial class Form1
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.YourCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CloseWord = new System.Windows.Forms.Label();
            this.Dif1 = new System.Windows.Forms.Label();
            this.Dif2 = new System.Windows.Forms.Label();
            this.Load = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Word1 = new System.Windows.Forms.ListBox();
            this.Word2 = new System.Windows.Forms.ListBox();
            this.Word3 = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(463, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // YourCode
            // 
            this.YourCode.AutoSize = true;
            this.YourCode.Font = new System.Drawing.Font("RomanC", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.YourCode.Location = new System.Drawing.Point(13, 41);
            this.YourCode.Name = "YourCode";
            this.YourCode.Size = new System.Drawing.Size(42, 43);
            this.YourCode.TabIndex = 1;
            this.YourCode.Text = " ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(713, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 32);
            this.label1.TabIndex = 2;
            this.label1.Text = "НЛП";
            // 
            // CloseWord
            // 
            this.CloseWord.AutoSize = true;
            this.CloseWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CloseWord.Location = new System.Drawing.Point(8, 94);
            this.CloseWord.Name = "CloseWord";
            this.CloseWord.Size = new System.Drawing.Size(184, 20);
            this.CloseWord.TabIndex = 3;
            this.CloseWord.Text = "Совпадающие слова";
            // 
            // Dif1
            // 
            this.Dif1.AutoSize = true;
            this.Dif1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Dif1.Location = new System.Drawing.Point(12, 220);
            this.Dif1.Name = "Dif1";
            this.Dif1.Size = new System.Drawing.Size(234, 20);
            this.Dif1.TabIndex = 4;
            this.Dif1.Text = "Противоположные слова 1";
            // 
            // Dif2
            // 
            this.Dif2.AutoSize = true;
            this.Dif2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Dif2.Location = new System.Drawing.Point(8, 352);
            this.Dif2.Name = "Dif2";
            this.Dif2.Size = new System.Drawing.Size(234, 20);
            this.Dif2.TabIndex = 5;
            this.Dif2.Text = "Противоположные слова 2";
            // 
            // Load
            // 
            this.Load.Location = new System.Drawing.Point(499, 243);
            this.Load.Name = "Load";
            this.Load.Size = new System.Drawing.Size(321, 100);
            this.Load.TabIndex = 6;
            this.Load.Text = "Загрузить список";
            this.Load.UseVisualStyleBackColor = true;
            this.Load.Click += new System.EventHandler(this.Load_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(499, 375);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(321, 100);
            this.Save.TabIndex = 7;
            this.Save.Text = "Сохранить список";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Word1
            // 
            this.Word1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Word1.FormattingEnabled = true;
            this.Word1.ItemHeight = 16;
            this.Word1.Location = new System.Drawing.Point(12, 117);
            this.Word1.Name = "Word1";
            this.Word1.Size = new System.Drawing.Size(463, 100);
            this.Word1.TabIndex = 8;
            // 
            // Word2
            // 
            this.Word2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Word2.FormattingEnabled = true;
            this.Word2.ItemHeight = 16;
            this.Word2.Items.AddRange(new object[] {
            "Противоположные 1"});
            this.Word2.Location = new System.Drawing.Point(12, 243);
            this.Word2.Name = "Word2";
            this.Word2.Size = new System.Drawing.Size(463, 100);
            this.Word2.TabIndex = 9;
            // 
            // Word3
            // 
            this.Word3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Word3.FormattingEnabled = true;
            this.Word3.ItemHeight = 16;
            this.Word3.Items.AddRange(new object[] {
            "Противоположные 2"});
            this.Word3.Location = new System.Drawing.Point(12, 375);
            this.Word3.Name = "Word3";
            this.Word3.Size = new System.Drawing.Size(463, 100);
            this.Word3.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(481, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(226, 27);
            this.button1.TabIndex = 11;
            this.button1.Text = "Добавить это слово в список";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 503);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Word3);
            this.Controls.Add(this.Word2);
            this.Controls.Add(this.Word1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Load);
            this.Controls.Add(this.Dif2);
            this.Controls.Add(this.Dif1);
            this.Controls.Add(this.CloseWord);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.YourCode);
            this.Controls.Add(this.textBox1);
            this.Name = "Form1";
            this.Text = "НЛП";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label YourCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CloseWord;
        private System.Windows.Forms.Label Dif1;
        private System.Windows.Forms.Label Dif2;
        private new System.Windows.Forms.Button Load;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.ListBox Word1;
        private System.Windows.Forms.ListBox Word2;
        private System.Windows.Forms.ListBox Word3;
        private System.Windows.Forms.Button button1;
    }
}
