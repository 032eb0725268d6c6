namespace SolsaRen
{
    partial class HomePage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePage));
            this.panelLeft = new System.Windows.Forms.TableLayoutPanel();
            this.btnChatNow = new System.Windows.Forms.Button();
            this.btnRegistryCleaner = new System.Windows.Forms.Button();
            this.btnMyAccount = new System.Windows.Forms.Button();
            this.btn_fixAll = new System.Windows.Forms.Button();
            this.btnOverview = new System.Windows.Forms.Button();
            this.btnJunkFiles = new System.Windows.Forms.Button();
            this.btnBrowserIssues = new System.Windows.Forms.Button();
            this.btnOptimization = new System.Windows.Forms.Button();
            this.btn_AddPrinter = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelTop = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.nnJunkFiles = new SolsaRen.ElipseControl();
            this.nnFixAll = new SolsaRen.ElipseControl();
            this.nnPrinter = new SolsaRen.ElipseControl();
            this.nnMyAccount = new SolsaRen.ElipseControl();
            this.nnOptimization = new SolsaRen.ElipseControl();
            this.nnShortcut = new SolsaRen.ElipseControl();
            this.nnBrowser = new SolsaRen.ElipseControl();
            this.nnRegistry = new SolsaRen.ElipseControl();
            this.panelLeft.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(26)))), ((int)(((byte)(35)))));
            this.panelLeft.ColumnCount = 1;
            this.panelLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLeft.Controls.Add(this.btnChatNow, 0, 6);
            this.panelLeft.Controls.Add(this.btnRegistryCleaner, 0, 4);
            this.panelLeft.Controls.Add(this.btnMyAccount, 0, 7);
            this.panelLeft.Controls.Add(this.btn_fixAll, 0, 8);
            this.panelLeft.Controls.Add(this.btnOverview, 0, 0);
            this.panelLeft.Controls.Add(this.btnJunkFiles, 0, 1);
            this.panelLeft.Controls.Add(this.btnBrowserIssues, 0, 2);
            this.panelLeft.Controls.Add(this.btnOptimization, 0, 3);
            this.panelLeft.Controls.Add(this.btn_AddPrinter, 0, 5);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelLeft.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Margin = new System.Windows.Forms.Padding(4);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.RowCount = 9;
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.panelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.panelLeft.Size = new System.Drawing.Size(133, 750);
            this.panelLeft.TabIndex = 0;
            // 
            // btnChatNow
            // 
            this.btnChatNow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChatNow.FlatAppearance.BorderSize = 0;
            this.btnChatNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChatNow.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btnChatNow.ForeColor = System.Drawing.Color.White;
            this.btnChatNow.Image = global::SolsaRen.Properties.Resources.icons8_chat_room_50___Copy1;
            this.btnChatNow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnChatNow.Location = new System.Drawing.Point(4, 496);
            this.btnChatNow.Margin = new System.Windows.Forms.Padding(4);
            this.btnChatNow.Name = "btnChatNow";
            this.btnChatNow.Size = new System.Drawing.Size(125, 74);
            this.btnChatNow.TabIndex = 13;
            this.btnChatNow.Text = "Chat Now";
            this.btnChatNow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChatNow.UseCompatibleTextRendering = true;
            this.btnChatNow.UseVisualStyleBackColor = false;
            this.btnChatNow.Click += new System.EventHandler(this.btnChatNow_Click);
            this.btnChatNow.MouseLeave += new System.EventHandler(this.btnChatNow_MouseLeave);
            this.btnChatNow.MouseHover += new System.EventHandler(this.btnChatNow_MouseHover);
            // 
            // btnRegistryCleaner
            // 
            this.btnRegistryCleaner.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRegistryCleaner.FlatAppearance.BorderSize = 0;
            this.btnRegistryCleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegistryCleaner.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btnRegistryCleaner.ForeColor = System.Drawing.Color.White;
            this.btnRegistryCleaner.Image = global::SolsaRen.Properties.Resources.note;
            this.btnRegistryCleaner.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRegistryCleaner.Location = new System.Drawing.Point(4, 332);
            this.btnRegistryCleaner.Margin = new System.Windows.Forms.Padding(4);
            this.btnRegistryCleaner.Name = "btnRegistryCleaner";
            this.btnRegistryCleaner.Size = new System.Drawing.Size(125, 74);
            this.btnRegistryCleaner.TabIndex = 4;
            this.btnRegistryCleaner.Text = "Registry";
            this.btnRegistryCleaner.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRegistryCleaner.UseVisualStyleBackColor = false;
            this.btnRegistryCleaner.Click += new System.EventHandler(this.btnRegistryCleaner_Click);
            this.btnRegistryCleaner.MouseLeave += new System.EventHandler(this.btnRegistryCleaner_MouseLeave);
            this.btnRegistryCleaner.MouseHover += new System.EventHandler(this.btnRegistryCleaner_MouseHover);
            // 
            // btnMyAccount
            // 
            this.btnMyAccount.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMyAccount.FlatAppearance.BorderSize = 0;
            this.btnMyAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMyAccount.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btnMyAccount.ForeColor = System.Drawing.Color.White;
            this.btnMyAccount.Image = global::SolsaRen.Properties.Resources.user;
            this.btnMyAccount.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMyAccount.Location = new System.Drawing.Point(4, 578);
            this.btnMyAccount.Margin = new System.Windows.Forms.Padding(4);
            this.btnMyAccount.Name = "btnMyAccount";
            this.btnMyAccount.Size = new System.Drawing.Size(125, 74);
            this.btnMyAccount.TabIndex = 8;
            this.btnMyAccount.Text = "My Account";
            this.btnMyAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMyAccount.UseVisualStyleBackColor = false;
            this.btnMyAccount.Click += new System.EventHandler(this.btnMyAccount_Click);
            this.btnMyAccount.MouseLeave += new System.EventHandler(this.btnMyAccount_MouseLeave);
            this.btnMyAccount.MouseHover += new System.EventHandler(this.btnMyAccount_MouseHover);
            // 
            // btn_fixAll
            // 
            this.btn_fixAll.FlatAppearance.BorderSize = 0;
            this.btn_fixAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fixAll.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btn_fixAll.ForeColor = System.Drawing.Color.White;
            this.btn_fixAll.Image = global::SolsaRen.Properties.Resources.service;
            this.btn_fixAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_fixAll.Location = new System.Drawing.Point(4, 660);
            this.btn_fixAll.Margin = new System.Windows.Forms.Padding(4);
            this.btn_fixAll.Name = "btn_fixAll";
            this.btn_fixAll.Size = new System.Drawing.Size(125, 78);
            this.btn_fixAll.TabIndex = 12;
            this.btn_fixAll.Text = "Settings";
            this.btn_fixAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_fixAll.UseVisualStyleBackColor = false;
            this.btn_fixAll.Click += new System.EventHandler(this.btn_fixAll_Click);
            this.btn_fixAll.MouseLeave += new System.EventHandler(this.btn_fixAll_MouseLeave);
            this.btn_fixAll.MouseHover += new System.EventHandler(this.btn_fixAll_MouseHover);
            // 
            // btnOverview
            // 
            this.btnOverview.FlatAppearance.BorderSize = 0;
            this.btnOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOverview.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOverview.ForeColor = System.Drawing.Color.White;
            this.btnOverview.Image = global::SolsaRen.Properties.Resources.analysis;
            this.btnOverview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOverview.Location = new System.Drawing.Point(4, 4);
            this.btnOverview.Margin = new System.Windows.Forms.Padding(4);
            this.btnOverview.Name = "btnOverview";
            this.btnOverview.Size = new System.Drawing.Size(125, 74);
            this.btnOverview.TabIndex = 5;
            this.btnOverview.Text = "Overview";
            this.btnOverview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOverview.UseVisualStyleBackColor = false;
            this.btnOverview.Click += new System.EventHandler(this.btnOverview_Click);
            this.btnOverview.MouseLeave += new System.EventHandler(this.btnOverview_MouseLeave);
            this.btnOverview.MouseHover += new System.EventHandler(this.btnOverview_MouseHover);
            // 
            // btnJunkFiles
            // 
            this.btnJunkFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(26)))), ((int)(((byte)(35)))));
            this.btnJunkFiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnJunkFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnJunkFiles.FlatAppearance.BorderSize = 0;
            this.btnJunkFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJunkFiles.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJunkFiles.ForeColor = System.Drawing.Color.White;
            this.btnJunkFiles.Image = global::SolsaRen.Properties.Resources.data_cleaning__1_;
            this.btnJunkFiles.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnJunkFiles.Location = new System.Drawing.Point(4, 86);
            this.btnJunkFiles.Margin = new System.Windows.Forms.Padding(4);
            this.btnJunkFiles.Name = "btnJunkFiles";
            this.btnJunkFiles.Size = new System.Drawing.Size(125, 74);
            this.btnJunkFiles.TabIndex = 1;
            this.btnJunkFiles.Text = "Scan";
            this.btnJunkFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnJunkFiles.UseVisualStyleBackColor = false;
            this.btnJunkFiles.Click += new System.EventHandler(this.btnJunkFiles_Click);
            this.btnJunkFiles.MouseLeave += new System.EventHandler(this.btnJunkFiles_MouseLeave);
            this.btnJunkFiles.MouseHover += new System.EventHandler(this.btnJunkFiles_MouseHover);
            // 
            // btnBrowserIssues
            // 
            this.btnBrowserIssues.FlatAppearance.BorderSize = 0;
            this.btnBrowserIssues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowserIssues.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btnBrowserIssues.ForeColor = System.Drawing.Color.White;
            this.btnBrowserIssues.Image = global::SolsaRen.Properties.Resources.browser2;
            this.btnBrowserIssues.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBrowserIssues.Location = new System.Drawing.Point(4, 168);
            this.btnBrowserIssues.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowserIssues.Name = "btnBrowserIssues";
            this.btnBrowserIssues.Size = new System.Drawing.Size(125, 74);
            this.btnBrowserIssues.TabIndex = 2;
            this.btnBrowserIssues.Text = "Browser";
            this.btnBrowserIssues.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBrowserIssues.UseVisualStyleBackColor = false;
            this.btnBrowserIssues.Click += new System.EventHandler(this.btnBrowserIssues_Click);
            this.btnBrowserIssues.MouseLeave += new System.EventHandler(this.btnBrowserIssues_MouseLeave);
            this.btnBrowserIssues.MouseHover += new System.EventHandler(this.btnBrowserIssues_MouseHover);
            // 
            // btnOptimization
            // 
            this.btnOptimization.FlatAppearance.BorderSize = 0;
            this.btnOptimization.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptimization.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btnOptimization.ForeColor = System.Drawing.Color.White;
            this.btnOptimization.Image = global::SolsaRen.Properties.Resources.program_16405697;
            this.btnOptimization.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOptimization.Location = new System.Drawing.Point(4, 250);
            this.btnOptimization.Margin = new System.Windows.Forms.Padding(4);
            this.btnOptimization.Name = "btnOptimization";
            this.btnOptimization.Size = new System.Drawing.Size(125, 74);
            this.btnOptimization.TabIndex = 6;
            this.btnOptimization.Text = " Optimization";
            this.btnOptimization.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOptimization.UseVisualStyleBackColor = false;
            this.btnOptimization.Click += new System.EventHandler(this.btnOptimization_Click);
            this.btnOptimization.MouseLeave += new System.EventHandler(this.btnOptimization_MouseLeave);
            this.btnOptimization.MouseHover += new System.EventHandler(this.btnOptimization_MouseHover);
            // 
            // btn_AddPrinter
            // 
            this.btn_AddPrinter.FlatAppearance.BorderSize = 0;
            this.btn_AddPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddPrinter.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.btn_AddPrinter.ForeColor = System.Drawing.Color.White;
            this.btn_AddPrinter.Image = global::SolsaRen.Properties.Resources.printer;
            this.btn_AddPrinter.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_AddPrinter.Location = new System.Drawing.Point(4, 414);
            this.btn_AddPrinter.Margin = new System.Windows.Forms.Padding(4);
            this.btn_AddPrinter.Name = "btn_AddPrinter";
            this.btn_AddPrinter.Size = new System.Drawing.Size(125, 74);
            this.btn_AddPrinter.TabIndex = 11;
            this.btn_AddPrinter.Text = "Add Devices";
            this.btn_AddPrinter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_AddPrinter.UseCompatibleTextRendering = true;
            this.btn_AddPrinter.UseVisualStyleBackColor = false;
            this.btn_AddPrinter.Click += new System.EventHandler(this.btn_AddPrinter_Click);
            this.btn_AddPrinter.MouseLeave += new System.EventHandler(this.btn_AddPrinter_MouseLeave);
            this.btn_AddPrinter.MouseHover += new System.EventHandler(this.btn_AddPrinter_MouseHover);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(38)))), ((int)(((byte)(45)))));
            this.panelMain.ColumnCount = 1;
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(133, 79);
            this.panelMain.Margin = new System.Windows.Forms.Padding(4);
            this.panelMain.Name = "panelMain";
            this.panelMain.RowCount = 1;
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Size = new System.Drawing.Size(1238, 671);
            this.panelMain.TabIndex = 2;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(38)))));
            this.panelTop.ColumnCount = 3;
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.005933F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.97207F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.022004F));
            this.panelTop.Controls.Add(this.pictureBox2, 0, 0);
            this.panelTop.Controls.Add(this.label1, 1, 0);
            this.panelTop.Controls.Add(this.pictureBox3, 2, 0);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(133, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop.Name = "panelTop";
            this.panelTop.RowCount = 1;
            this.panelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.panelTop.Size = new System.Drawing.Size(1238, 79);
            this.panelTop.TabIndex = 1;
            this.panelTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTop_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::SolsaRen.Properties.Resources.SysNet_Cleaner_trasnparent_logo;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(93, 73);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(102, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1045, 79);
            this.label1.TabIndex = 1;
            this.label1.Text = "SysNet Cleaner";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::SolsaRen.Properties.Resources.bell;
            this.pictureBox3.Location = new System.Drawing.Point(1153, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(82, 73);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // nnJunkFiles
            // 
            this.nnJunkFiles.CornerRadius = 12;
            this.nnJunkFiles.TargetControl = this.btnJunkFiles;
            // 
            // nnFixAll
            // 
            this.nnFixAll.CornerRadius = 12;
            this.nnFixAll.TargetControl = this.btn_fixAll;
            // 
            // nnPrinter
            // 
            this.nnPrinter.CornerRadius = 12;
            this.nnPrinter.TargetControl = this.btn_AddPrinter;
            // 
            // nnMyAccount
            // 
            this.nnMyAccount.CornerRadius = 12;
            this.nnMyAccount.TargetControl = this.btnMyAccount;
            // 
            // nnOptimization
            // 
            this.nnOptimization.CornerRadius = 12;
            this.nnOptimization.TargetControl = this.btnOptimization;
            // 
            // nnShortcut
            // 
            this.nnShortcut.CornerRadius = 12;
            this.nnShortcut.TargetControl = null;
            // 
            // nnBrowser
            // 
            this.nnBrowser.CornerRadius = 12;
            this.nnBrowser.TargetControl = this.btnBrowserIssues;
            // 
            // nnRegistry
            // 
            this.nnRegistry.CornerRadius = 12;
            this.nnRegistry.TargetControl = this.btnRegistryCleaner;
            // 
            // HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1371, 750);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "HomePage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SysNet Cleaner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HomePage_FormClosed);
            this.Load += new System.EventHandler(this.HomePage_Load);
            this.LocationChanged += new System.EventHandler(this.HomePage_LocationChanged);
            this.panelLeft.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel panelLeft;
        private System.Windows.Forms.Button btnJunkFiles;
        private System.Windows.Forms.Button btnOptimization;
        private System.Windows.Forms.Button btnOverview;
        private System.Windows.Forms.Button btnRegistryCleaner;
        private System.Windows.Forms.TableLayoutPanel panelMain;
        private System.Windows.Forms.Button btn_AddPrinter;
        private ElipseControl nnJunkFiles;
        private ElipseControl nnFixAll;
        private ElipseControl nnPrinter;
        private ElipseControl nnMyAccount;
        private ElipseControl nnOptimization;
        private ElipseControl nnShortcut;
        private ElipseControl nnBrowser;
        private ElipseControl nnRegistry;
        private System.Windows.Forms.Button btnBrowserIssues;
        private System.Windows.Forms.TableLayoutPanel panelTop;
        private System.Windows.Forms.Button btnMyAccount;
        private System.Windows.Forms.Button btn_fixAll;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnChatNow;
    }
}
