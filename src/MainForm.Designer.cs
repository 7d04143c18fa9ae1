namespace Conconi
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.startPower = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.startDuration = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.powerStep = new System.Windows.Forms.NumericUpDown();
            this.startButton = new System.Windows.Forms.Button();
            this.evaluateButton = new System.Windows.Forms.Button();
            this.monitorName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.targetPower = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timeLeft = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.strokePower = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.avgPower = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.heartRate = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerStep)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // languageMenuItem
            // 
            this.languageMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.russianMenuItem,
            this.englishMenuItem});
            this.languageMenuItem.Name = "languageMenuItem";
            // 
            // russianMenuItem
            // 
            this.russianMenuItem.Name = "russianMenuItem";
            resources.ApplyResources(this.russianMenuItem, "russianMenuItem");
            this.russianMenuItem.Tag = "ru";
            this.russianMenuItem.Click += new System.EventHandler(this.language_Click);
            // 
            // englishMenuItem
            // 
            this.englishMenuItem.Name = "englishMenuItem";
            resources.ApplyResources(this.englishMenuItem, "englishMenuItem");
            this.englishMenuItem.Tag = "en";
            this.englishMenuItem.Click += new System.EventHandler(this.language_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // startPower
            // 
            resources.ApplyResources(this.startPower, "startPower");
            this.startPower.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.startPower.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.startPower.Name = "startPower";
            this.startPower.Value = new decimal(new int[] {200, 0, 0, 0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // startDuration
            // 
            resources.ApplyResources(this.startDuration, "startDuration");
            this.startDuration.Maximum = new decimal(new int[] {600, 0, 0, 0});
            this.startDuration.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.startDuration.Name = "startDuration";
            this.startDuration.Value = new decimal(new int[] {60, 0, 0, 0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // powerStep
            // 
            resources.ApplyResources(this.powerStep, "powerStep");
            this.powerStep.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.powerStep.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.powerStep.Name = "powerStep";
            this.powerStep.Value = new decimal(new int[] {25, 0, 0, 0});
            // 
            // startButton
            // 
            resources.ApplyResources(this.startButton, "startButton");
            this.startButton.Name = "startButton";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // evaluateButton
            // 
            resources.ApplyResources(this.evaluateButton, "evaluateButton");
            this.evaluateButton.Name = "evaluateButton";
            this.evaluateButton.UseVisualStyleBackColor = true;
            this.evaluateButton.Click += new System.EventHandler(this.evaluateButton_Click);
            // 
            // monitorName
            // 
            resources.ApplyResources(this.monitorName, "monitorName");
            this.monitorName.Name = "monitorName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // targetPower
            // 
            resources.ApplyResources(this.targetPower, "targetPower");
            this.targetPower.Name = "targetPower";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // timeLeft
            // 
            resources.ApplyResources(this.timeLeft, "timeLeft");
            this.timeLeft.Name = "timeLeft";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // strokePower
            // 
            resources.ApplyResources(this.strokePower, "strokePower");
            this.strokePower.Name = "strokePower";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // avgPower
            // 
            resources.ApplyResources(this.avgPower, "avgPower");
            this.avgPower.Name = "avgPower";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // heartRate
            // 
            resources.ApplyResources(this.heartRate, "heartRate");
            this.heartRate.Name = "heartRate";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // error
            // 
            resources.ApplyResources(this.error, "error");
            this.error.Name = "error";
            // 
            // timer
            // 
            this.timer.Interval = 100;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.error);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.heartRate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.avgPower);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.strokePower);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.timeLeft);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.targetPower);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.monitorName);
            this.Controls.Add(this.evaluateButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.powerStep);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.startDuration);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.startPower);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerStep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem languageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown startPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown startDuration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown powerStep;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button evaluateButton;
        private System.Windows.Forms.Label monitorName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label targetPower;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label timeLeft;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label strokePower;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label avgPower;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label heartRate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label error;
        private System.Windows.Forms.Timer timer;
    }
}
