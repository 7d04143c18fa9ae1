namespace Conconi
{
    partial class Evaluation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Evaluation));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.wsa = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.hina = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ina = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.exa2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.exa1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.reg = new System.Windows.Forms.Label();
            this.heartRateRest = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.power = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.heartRate = new System.Windows.Forms.Label();
            this.graphPanel = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.graphPanel);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.wsa);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.hina);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ina);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.exa2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.exa1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.reg);
            this.groupBox2.Controls.Add(this.heartRateRest);
            this.groupBox2.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // wsa
            // 
            resources.ApplyResources(this.wsa, "wsa");
            this.wsa.Name = "wsa";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // hina
            // 
            resources.ApplyResources(this.hina, "hina");
            this.hina.Name = "hina";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ina
            // 
            resources.ApplyResources(this.ina, "ina");
            this.ina.Name = "ina";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // exa2
            // 
            resources.ApplyResources(this.exa2, "exa2");
            this.exa2.Name = "exa2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // exa1
            // 
            resources.ApplyResources(this.exa1, "exa1");
            this.exa1.Name = "exa1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // reg
            // 
            resources.ApplyResources(this.reg, "reg");
            this.reg.Name = "reg";
            // 
            // heartRateRest
            // 
            resources.ApplyResources(this.heartRateRest, "heartRateRest");
            this.heartRateRest.Name = "heartRateRest";
            this.heartRateRest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.heartRateRest_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.power);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.heartRate);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // power
            // 
            resources.ApplyResources(this.power, "power");
            this.power.Name = "power";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // heartRate
            // 
            resources.ApplyResources(this.heartRate, "heartRate");
            this.heartRate.Name = "heartRate";
            // 
            // graphPanel
            // 
            this.graphPanel.BackColor = System.Drawing.Color.White;
            this.graphPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.graphPanel, "graphPanel");
            this.graphPanel.Name = "graphPanel";
            this.graphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.graphPanel_Paint);
            this.graphPanel.Resize += new System.EventHandler(this.graphPanel_Resize);
            // 
            // Evaluation
            // 
            this.AcceptButton = this.button1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Evaluation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Evaluation_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label power;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label heartRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel graphPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label reg;
        private System.Windows.Forms.TextBox heartRateRest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label wsa;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label hina;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label ina;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label exa2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label exa1;
        private System.Windows.Forms.Button button1;
    }
}
