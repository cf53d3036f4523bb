namespace DispWInLose
{
    partial class FrmWinLose
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private System.Windows.Forms.Panel pnlBlack;
        public System.Windows.Forms.Label lblDPSWin;
        public System.Windows.Forms.Label lblTankLose;
        public System.Windows.Forms.Label lblTankWin;
        public System.Windows.Forms.Label lblSupLose;
        public System.Windows.Forms.Label lblSupWin;
        public System.Windows.Forms.Label lblDPSLose;
        private System.Windows.Forms.RadioButton rdbTank;
        private System.Windows.Forms.RadioButton rdbDPS;
        private System.Windows.Forms.RadioButton rdbSup;
        private System.Windows.Forms.Button btnWIn;
        private System.Windows.Forms.Button btnLose;
        private System.Windows.Forms.Label lblHyhun;
        private System.Windows.Forms.Button btnOption;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Panel pnlDispFont;
        private System.Windows.Forms.ComboBox cmbDispFont;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.ComboBox cmbRole;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.CheckBox chkKaigyo;
        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.RadioButton rdbMinus;
        private System.Windows.Forms.RadioButton rdbPlus;
        private System.Windows.Forms.Button btnCopy;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWinLose));
            this.pnlBlack = new System.Windows.Forms.Panel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblHyhun = new System.Windows.Forms.Label();
            this.btnOption = new System.Windows.Forms.Button();
            this.lblSupLose = new System.Windows.Forms.Label();
            this.lblSupWin = new System.Windows.Forms.Label();
            this.lblDPSLose = new System.Windows.Forms.Label();
            this.lblDPSWin = new System.Windows.Forms.Label();
            this.lblTankLose = new System.Windows.Forms.Label();
            this.lblTankWin = new System.Windows.Forms.Label();
            this.rdbTank = new System.Windows.Forms.RadioButton();
            this.rdbDPS = new System.Windows.Forms.RadioButton();
            this.rdbSup = new System.Windows.Forms.RadioButton();
            this.btnWIn = new System.Windows.Forms.Button();
            this.btnLose = new System.Windows.Forms.Button();
            this.pnlDispFont = new System.Windows.Forms.Panel();
            this.lblRole = new System.Windows.Forms.Label();
            this.lblFont = new System.Windows.Forms.Label();
            this.chkKaigyo = new System.Windows.Forms.CheckBox();
            this.cmbRole = new System.Windows.Forms.ComboBox();
            this.cmbDispFont = new System.Windows.Forms.ComboBox();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.rdbMinus = new System.Windows.Forms.RadioButton();
            this.rdbPlus = new System.Windows.Forms.RadioButton();
            this.pnlBlack.SuspendLayout();
            this.pnlDispFont.SuspendLayout();
            this.pnl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBlack
            // 
            this.pnlBlack.BackColor = System.Drawing.Color.Black;
            this.pnlBlack.Controls.Add(this.btnCopy);
            this.pnlBlack.Controls.Add(this.btnReset);
            this.pnlBlack.Controls.Add(this.lblHyhun);
            this.pnlBlack.Controls.Add(this.btnOption);
            this.pnlBlack.Controls.Add(this.lblSupLose);
            this.pnlBlack.Controls.Add(this.lblSupWin);
            this.pnlBlack.Controls.Add(this.lblDPSLose);
            this.pnlBlack.Controls.Add(this.lblDPSWin);
            this.pnlBlack.Controls.Add(this.lblTankLose);
            this.pnlBlack.Controls.Add(this.lblTankWin);
            this.pnlBlack.Controls.Add(this.rdbTank);
            this.pnlBlack.Controls.Add(this.rdbDPS);
            this.pnlBlack.Controls.Add(this.rdbSup);
            this.pnlBlack.Location = new System.Drawing.Point(6, 6);
            this.pnlBlack.Name = "pnlBlack";
            this.pnlBlack.Size = new System.Drawing.Size(400, 175);
            this.pnlBlack.TabIndex = 0;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Black;
            this.btnCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(137, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(80, 29);
            this.btnCopy.TabIndex = 14;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Black;
            this.btnReset.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(219, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(151, 29);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblHyhun
            // 
            this.lblHyhun.AutoSize = true;
            this.lblHyhun.BackColor = System.Drawing.Color.Transparent;
            this.lblHyhun.Enabled = false;
            this.lblHyhun.Font = new System.Drawing.Font("ＭＳ ゴシック", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHyhun.ForeColor = System.Drawing.Color.White;
            this.lblHyhun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHyhun.Location = new System.Drawing.Point(272, 24);
            this.lblHyhun.Name = "lblHyhun";
            this.lblHyhun.Size = new System.Drawing.Size(44, 144);
            this.lblHyhun.TabIndex = 12;
            this.lblHyhun.Text = "-\r\n-\r\n-";
            this.lblHyhun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOption
            // 
            this.btnOption.BackColor = System.Drawing.Color.Black;
            this.btnOption.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOption.ForeColor = System.Drawing.Color.White;
            this.btnOption.Location = new System.Drawing.Point(0, 0);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(133, 29);
            this.btnOption.TabIndex = 13;
            this.btnOption.Text = "Option";
            this.btnOption.UseVisualStyleBackColor = false;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lblSupLose
            // 
            this.lblSupLose.AutoSize = true;
            this.lblSupLose.BackColor = System.Drawing.Color.Transparent;
            this.lblSupLose.Enabled = false;
            this.lblSupLose.Font = new System.Drawing.Font("FTT-ドットゴシック16 M", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSupLose.ForeColor = System.Drawing.Color.White;
            this.lblSupLose.Location = new System.Drawing.Point(313, 120);
            this.lblSupLose.Name = "lblSupLose";
            this.lblSupLose.Size = new System.Drawing.Size(57, 37);
            this.lblSupLose.TabIndex = 8;
            this.lblSupLose.Text = "99";
            this.lblSupLose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSupWin
            // 
            this.lblSupWin.AutoSize = true;
            this.lblSupWin.BackColor = System.Drawing.Color.Transparent;
            this.lblSupWin.Enabled = false;
            this.lblSupWin.Font = new System.Drawing.Font("FTT-ドットゴシック16 M", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSupWin.ForeColor = System.Drawing.Color.White;
            this.lblSupWin.Location = new System.Drawing.Point(220, 120);
            this.lblSupWin.Name = "lblSupWin";
            this.lblSupWin.Size = new System.Drawing.Size(57, 37);
            this.lblSupWin.TabIndex = 7;
            this.lblSupWin.Text = "99";
            this.lblSupWin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDPSLose
            // 
            this.lblDPSLose.AutoSize = true;
            this.lblDPSLose.BackColor = System.Drawing.Color.Transparent;
            this.lblDPSLose.Enabled = false;
            this.lblDPSLose.Font = new System.Drawing.Font("FTT-ドットゴシック16 M", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDPSLose.ForeColor = System.Drawing.Color.White;
            this.lblDPSLose.Location = new System.Drawing.Point(313, 75);
            this.lblDPSLose.Name = "lblDPSLose";
            this.lblDPSLose.Size = new System.Drawing.Size(57, 37);
            this.lblDPSLose.TabIndex = 6;
            this.lblDPSLose.Text = "99";
            this.lblDPSLose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDPSWin
            // 
            this.lblDPSWin.AutoSize = true;
            this.lblDPSWin.BackColor = System.Drawing.Color.Transparent;
            this.lblDPSWin.Enabled = false;
            this.lblDPSWin.Font = new System.Drawing.Font("FTT-ドットゴシック16 M", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDPSWin.ForeColor = System.Drawing.Color.White;
            this.lblDPSWin.Location = new System.Drawing.Point(220, 75);
            this.lblDPSWin.Name = "lblDPSWin";
            this.lblDPSWin.Size = new System.Drawing.Size(57, 37);
            this.lblDPSWin.TabIndex = 5;
            this.lblDPSWin.Text = "99";
            this.lblDPSWin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTankLose
            // 
            this.lblTankLose.AutoSize = true;
            this.lblTankLose.BackColor = System.Drawing.Color.Transparent;
            this.lblTankLose.Enabled = false;
            this.lblTankLose.Font = new System.Drawing.Font("FTT-ドットゴシック16 M", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTankLose.ForeColor = System.Drawing.Color.White;
            this.lblTankLose.Location = new System.Drawing.Point(313, 32);
            this.lblTankLose.Name = "lblTankLose";
            this.lblTankLose.Size = new System.Drawing.Size(57, 37);
            this.lblTankLose.TabIndex = 4;
            this.lblTankLose.Text = "99";
            this.lblTankLose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTankWin
            // 
            this.lblTankWin.AutoSize = true;
            this.lblTankWin.BackColor = System.Drawing.Color.Transparent;
            this.lblTankWin.Enabled = false;
            this.lblTankWin.Font = new System.Drawing.Font("FTT-ドットゴシック16 M", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTankWin.ForeColor = System.Drawing.Color.White;
            this.lblTankWin.Location = new System.Drawing.Point(220, 32);
            this.lblTankWin.Name = "lblTankWin";
            this.lblTankWin.Size = new System.Drawing.Size(57, 37);
            this.lblTankWin.TabIndex = 3;
            this.lblTankWin.Text = "99";
            this.lblTankWin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbTank
            // 
            this.rdbTank.Font = new System.Drawing.Font("ＭＳ ゴシック", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbTank.ForeColor = System.Drawing.Color.White;
            this.rdbTank.Location = new System.Drawing.Point(14, 33);
            this.rdbTank.Name = "rdbTank";
            this.rdbTank.Size = new System.Drawing.Size(386, 39);
            this.rdbTank.TabIndex = 9;
            this.rdbTank.TabStop = true;
            this.rdbTank.Text = "Tank:";
            this.rdbTank.UseVisualStyleBackColor = true;
            // 
            // rdbDPS
            // 
            this.rdbDPS.Font = new System.Drawing.Font("ＭＳ ゴシック", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbDPS.ForeColor = System.Drawing.Color.White;
            this.rdbDPS.Location = new System.Drawing.Point(14, 78);
            this.rdbDPS.Name = "rdbDPS";
            this.rdbDPS.Size = new System.Drawing.Size(384, 39);
            this.rdbDPS.TabIndex = 10;
            this.rdbDPS.TabStop = true;
            this.rdbDPS.Text = "DPS:";
            this.rdbDPS.UseVisualStyleBackColor = true;
            // 
            // rdbSup
            // 
            this.rdbSup.Font = new System.Drawing.Font("ＭＳ ゴシック", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbSup.ForeColor = System.Drawing.Color.White;
            this.rdbSup.Location = new System.Drawing.Point(14, 123);
            this.rdbSup.Name = "rdbSup";
            this.rdbSup.Size = new System.Drawing.Size(386, 39);
            this.rdbSup.TabIndex = 11;
            this.rdbSup.TabStop = true;
            this.rdbSup.Text = "Support:";
            this.rdbSup.UseVisualStyleBackColor = true;
            // 
            // btnWIn
            // 
            this.btnWIn.BackColor = System.Drawing.Color.Black;
            this.btnWIn.Font = new System.Drawing.Font("ＭＳ ゴシック", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWIn.ForeColor = System.Drawing.Color.White;
            this.btnWIn.Location = new System.Drawing.Point(6, 187);
            this.btnWIn.Name = "btnWIn";
            this.btnWIn.Size = new System.Drawing.Size(200, 56);
            this.btnWIn.TabIndex = 3;
            this.btnWIn.Text = "Win";
            this.btnWIn.UseVisualStyleBackColor = false;
            this.btnWIn.Click += new System.EventHandler(this.btnWIn_Click);
            // 
            // btnLose
            // 
            this.btnLose.BackColor = System.Drawing.Color.Black;
            this.btnLose.Font = new System.Drawing.Font("ＭＳ ゴシック", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLose.ForeColor = System.Drawing.Color.White;
            this.btnLose.Location = new System.Drawing.Point(206, 187);
            this.btnLose.Name = "btnLose";
            this.btnLose.Size = new System.Drawing.Size(200, 56);
            this.btnLose.TabIndex = 4;
            this.btnLose.Text = "Lose";
            this.btnLose.UseVisualStyleBackColor = false;
            this.btnLose.Click += new System.EventHandler(this.btnLose_Click);
            // 
            // pnlDispFont
            // 
            this.pnlDispFont.BackColor = System.Drawing.Color.Black;
            this.pnlDispFont.Controls.Add(this.lblRole);
            this.pnlDispFont.Controls.Add(this.lblFont);
            this.pnlDispFont.Controls.Add(this.chkKaigyo);
            this.pnlDispFont.Controls.Add(this.cmbRole);
            this.pnlDispFont.Controls.Add(this.cmbDispFont);
            this.pnlDispFont.Location = new System.Drawing.Point(6, 316);
            this.pnlDispFont.Name = "pnlDispFont";
            this.pnlDispFont.Size = new System.Drawing.Size(398, 167);
            this.pnlDispFont.TabIndex = 5;
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.BackColor = System.Drawing.Color.Transparent;
            this.lblRole.Font = new System.Drawing.Font("ＭＳ ゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRole.ForeColor = System.Drawing.Color.White;
            this.lblRole.Location = new System.Drawing.Point(9, 70);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(124, 27);
            this.lblRole.TabIndex = 16;
            this.lblRole.Text = "・ロール";
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.BackColor = System.Drawing.Color.Transparent;
            this.lblFont.Font = new System.Drawing.Font("ＭＳ ゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFont.ForeColor = System.Drawing.Color.White;
            this.lblFont.Location = new System.Drawing.Point(9, 17);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(96, 27);
            this.lblFont.TabIndex = 14;
            this.lblFont.Text = "・表記";
            // 
            // chkKaigyo
            // 
            this.chkKaigyo.BackColor = System.Drawing.Color.Transparent;
            this.chkKaigyo.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkKaigyo.ForeColor = System.Drawing.Color.White;
            this.chkKaigyo.Location = new System.Drawing.Point(22, 114);
            this.chkKaigyo.Name = "chkKaigyo";
            this.chkKaigyo.Size = new System.Drawing.Size(368, 37);
            this.chkKaigyo.TabIndex = 17;
            this.chkKaigyo.Text = "ロールごとに改行する";
            this.chkKaigyo.UseVisualStyleBackColor = false;
            this.chkKaigyo.CheckedChanged += new System.EventHandler(this.chkKaigyo_CheckedChanged);
            // 
            // cmbRole
            // 
            this.cmbRole.BackColor = System.Drawing.Color.Black;
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRole.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbRole.ForeColor = System.Drawing.Color.White;
            this.cmbRole.FormattingEnabled = true;
            this.cmbRole.Items.AddRange(new object[] {
            "TANK-DPS-SUP",
            "TANK-DPS",
            "TANK-SUP",
            "DPS-SUP",
            "TANK",
            "DPS",
            "SUP"});
            this.cmbRole.Location = new System.Drawing.Point(137, 65);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbRole.Size = new System.Drawing.Size(256, 37);
            this.cmbRole.TabIndex = 15;
            this.cmbRole.SelectedIndexChanged += new System.EventHandler(this.cmbRole_SelectedIndexChanged);
            // 
            // cmbDispFont
            // 
            this.cmbDispFont.BackColor = System.Drawing.Color.Black;
            this.cmbDispFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDispFont.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbDispFont.ForeColor = System.Drawing.Color.White;
            this.cmbDispFont.FormattingEnabled = true;
            this.cmbDispFont.Items.AddRange(new object[] {
            "英語(TANK)",
            "英語(Tank)",
            "英語(tank)"});
            this.cmbDispFont.Location = new System.Drawing.Point(137, 12);
            this.cmbDispFont.Name = "cmbDispFont";
            this.cmbDispFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDispFont.Size = new System.Drawing.Size(256, 37);
            this.cmbDispFont.TabIndex = 0;
            this.cmbDispFont.SelectedIndexChanged += new System.EventHandler(this.cmbDispFont_SelectedIndexChanged);
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.Black;
            this.pnl1.Controls.Add(this.rdbMinus);
            this.pnl1.Controls.Add(this.rdbPlus);
            this.pnl1.Location = new System.Drawing.Point(8, 277);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(398, 33);
            this.pnl1.TabIndex = 6;
            // 
            // rdbMinus
            // 
            this.rdbMinus.Font = new System.Drawing.Font("FTT-花風テクノ U", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbMinus.ForeColor = System.Drawing.Color.White;
            this.rdbMinus.Location = new System.Drawing.Point(206, -1);
            this.rdbMinus.Name = "rdbMinus";
            this.rdbMinus.Size = new System.Drawing.Size(194, 31);
            this.rdbMinus.TabIndex = 4;
            this.rdbMinus.TabStop = true;
            this.rdbMinus.Text = "-1 ";
            this.rdbMinus.UseVisualStyleBackColor = true;
            // 
            // rdbPlus
            // 
            this.rdbPlus.Font = new System.Drawing.Font("FTT-花風テクノ U", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbPlus.ForeColor = System.Drawing.Color.White;
            this.rdbPlus.Location = new System.Drawing.Point(14, -1);
            this.rdbPlus.Name = "rdbPlus";
            this.rdbPlus.Size = new System.Drawing.Size(186, 31);
            this.rdbPlus.TabIndex = 3;
            this.rdbPlus.TabStop = true;
            this.rdbPlus.Text = "+1";
            this.rdbPlus.UseVisualStyleBackColor = true;
            // 
            // FrmWinLose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(411, 491);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.pnlDispFont);
            this.Controls.Add(this.btnLose);
            this.Controls.Add(this.btnWIn);
            this.Controls.Add(this.pnlBlack);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(427, 530);
            this.MinimumSize = new System.Drawing.Size(427, 300);
            this.Name = "FrmWinLose";
            this.Text = "OW対戦結果表示ツール";
            this.Load += new System.EventHandler(this.FrmWinLose_Load);
            this.pnlBlack.ResumeLayout(false);
            this.pnlBlack.PerformLayout();
            this.pnlDispFont.ResumeLayout(false);
            this.pnlDispFont.PerformLayout();
            this.pnl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
