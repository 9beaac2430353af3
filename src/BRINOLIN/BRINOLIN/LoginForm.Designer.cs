namespace BRINOLIN
{
    partial class LoginForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.simpleButton_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_YES = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_LOGIN_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LOGIN_ID = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_PASSWD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LOGIN_PWD = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_SAVE_ID = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_COMP_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Company = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox_Login = new System.Windows.Forms.PictureBox();
            this.labelControl_Start = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Language = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Language = new DevExpress.XtraEditors.LookUpEdit();
            this.defaultLookAndFeel_Main = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LOGIN_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PASSWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SAVE_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Login)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Language.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_CANCEL
            // 
            this.simpleButton_CANCEL.AllowFocus = false;
            this.simpleButton_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_CANCEL.Appearance.Options.UseFont = true;
            this.simpleButton_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CANCEL.Image")));
            this.simpleButton_CANCEL.Location = new System.Drawing.Point(270, 445);
            this.simpleButton_CANCEL.Name = "simpleButton_CANCEL";
            this.simpleButton_CANCEL.Size = new System.Drawing.Size(80, 25);
            this.simpleButton_CANCEL.TabIndex = 4;
            this.simpleButton_CANCEL.Tag = "CANCEL";
            this.simpleButton_CANCEL.Text = "취소";
            // 
            // simpleButton_YES
            // 
            this.simpleButton_YES.AllowFocus = false;
            this.simpleButton_YES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_YES.Appearance.Options.UseFont = true;
            this.simpleButton_YES.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_YES.Image")));
            this.simpleButton_YES.Location = new System.Drawing.Point(12, 445);
            this.simpleButton_YES.Name = "simpleButton_YES";
            this.simpleButton_YES.Size = new System.Drawing.Size(80, 26);
            this.simpleButton_YES.TabIndex = 3;
            this.simpleButton_YES.Tag = "YES";
            this.simpleButton_YES.Text = "확인";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.textEdit_LOGIN_ID);
            this.panelControl17.Controls.Add(this.labelControl_LOGIN_ID);
            this.panelControl17.Location = new System.Drawing.Point(12, 367);
            this.panelControl17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(338, 30);
            this.panelControl17.TabIndex = 1;
            // 
            // textEdit_LOGIN_ID
            // 
            this.textEdit_LOGIN_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_LOGIN_ID.EnterMoveNextControl = true;
            this.textEdit_LOGIN_ID.Location = new System.Drawing.Point(68, 2);
            this.textEdit_LOGIN_ID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_LOGIN_ID.Name = "textEdit_LOGIN_ID";
            this.textEdit_LOGIN_ID.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textEdit_LOGIN_ID.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit_LOGIN_ID.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LOGIN_ID.Properties.AutoHeight = false;
            this.textEdit_LOGIN_ID.Size = new System.Drawing.Size(268, 26);
            this.textEdit_LOGIN_ID.TabIndex = 1;
            // 
            // labelControl_LOGIN_ID
            // 
            this.labelControl_LOGIN_ID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_LOGIN_ID.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_LOGIN_ID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_LOGIN_ID.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_LOGIN_ID.Location = new System.Drawing.Point(2, 2);
            this.labelControl_LOGIN_ID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LOGIN_ID.Name = "labelControl_LOGIN_ID";
            this.labelControl_LOGIN_ID.Padding = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.labelControl_LOGIN_ID.Size = new System.Drawing.Size(66, 26);
            this.labelControl_LOGIN_ID.TabIndex = 0;
            this.labelControl_LOGIN_ID.Tag = "LOGIN_ID";
            this.labelControl_LOGIN_ID.Text = "아이디";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit_PASSWD);
            this.panelControl1.Controls.Add(this.labelControl_LOGIN_PWD);
            this.panelControl1.Location = new System.Drawing.Point(12, 401);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(338, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // textEdit_PASSWD
            // 
            this.textEdit_PASSWD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_PASSWD.Location = new System.Drawing.Point(68, 2);
            this.textEdit_PASSWD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PASSWD.Name = "textEdit_PASSWD";
            this.textEdit_PASSWD.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textEdit_PASSWD.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit_PASSWD.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PASSWD.Properties.AutoHeight = false;
            this.textEdit_PASSWD.Properties.PasswordChar = '*';
            this.textEdit_PASSWD.Size = new System.Drawing.Size(268, 26);
            this.textEdit_PASSWD.TabIndex = 1;
            // 
            // labelControl_LOGIN_PWD
            // 
            this.labelControl_LOGIN_PWD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_LOGIN_PWD.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_LOGIN_PWD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_LOGIN_PWD.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_LOGIN_PWD.Location = new System.Drawing.Point(2, 2);
            this.labelControl_LOGIN_PWD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LOGIN_PWD.Name = "labelControl_LOGIN_PWD";
            this.labelControl_LOGIN_PWD.Padding = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.labelControl_LOGIN_PWD.Size = new System.Drawing.Size(66, 26);
            this.labelControl_LOGIN_PWD.TabIndex = 0;
            this.labelControl_LOGIN_PWD.Tag = "LOGIN_PWD";
            this.labelControl_LOGIN_PWD.Text = "비밀번호";
            // 
            // checkEdit_SAVE_ID
            // 
            this.checkEdit_SAVE_ID.EditValue = true;
            this.checkEdit_SAVE_ID.Location = new System.Drawing.Point(12, 308);
            this.checkEdit_SAVE_ID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SAVE_ID.Name = "checkEdit_SAVE_ID";
            this.checkEdit_SAVE_ID.Properties.AllowFocused = false;
            this.checkEdit_SAVE_ID.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SAVE_ID.Properties.AutoWidth = true;
            this.checkEdit_SAVE_ID.Properties.Caption = "아이디/사업장 저장";
            this.checkEdit_SAVE_ID.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.checkEdit_SAVE_ID.Size = new System.Drawing.Size(130, 19);
            this.checkEdit_SAVE_ID.TabIndex = 10;
            this.checkEdit_SAVE_ID.TabStop = false;
            this.checkEdit_SAVE_ID.Tag = "SAVE_ID";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lookUpEdit_COMP_CD);
            this.panelControl2.Controls.Add(this.labelControl_Company);
            this.panelControl2.Location = new System.Drawing.Point(12, 333);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(338, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // lookUpEdit_COMP_CD
            // 
            this.lookUpEdit_COMP_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_COMP_CD.EnterMoveNextControl = true;
            this.lookUpEdit_COMP_CD.Location = new System.Drawing.Point(68, 2);
            this.lookUpEdit_COMP_CD.Name = "lookUpEdit_COMP_CD";
            this.lookUpEdit_COMP_CD.Properties.AutoHeight = false;
            this.lookUpEdit_COMP_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_COMP_CD.Size = new System.Drawing.Size(268, 26);
            this.lookUpEdit_COMP_CD.TabIndex = 1;
            // 
            // labelControl_Company
            // 
            this.labelControl_Company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_Company.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_Company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_Company.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_Company.Location = new System.Drawing.Point(2, 2);
            this.labelControl_Company.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Company.Name = "labelControl_Company";
            this.labelControl_Company.Padding = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.labelControl_Company.Size = new System.Drawing.Size(66, 26);
            this.labelControl_Company.TabIndex = 0;
            this.labelControl_Company.Tag = "COMPANY";
            this.labelControl_Company.Text = "사업장";
            // 
            // pictureBox_Login
            // 
            this.pictureBox_Login.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Login.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Login.Name = "pictureBox_Login";
            this.pictureBox_Login.Size = new System.Drawing.Size(659, 299);
            this.pictureBox_Login.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Login.TabIndex = 11;
            this.pictureBox_Login.TabStop = false;
            // 
            // labelControl_Start
            // 
            this.labelControl_Start.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl_Start.Location = new System.Drawing.Point(368, 371);
            this.labelControl_Start.Name = "labelControl_Start";
            this.labelControl_Start.Size = new System.Drawing.Size(259, 29);
            this.labelControl_Start.TabIndex = 12;
            this.labelControl_Start.Text = "2018, 샘플상사(주)의 힘!";
            this.labelControl_Start.Visible = false;
            // 
            // labelControl_Language
            // 
            this.labelControl_Language.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_Language.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_Language.Location = new System.Drawing.Point(176, 311);
            this.labelControl_Language.Name = "labelControl_Language";
            this.labelControl_Language.Size = new System.Drawing.Size(53, 14);
            this.labelControl_Language.TabIndex = 13;
            this.labelControl_Language.Tag = "LANGUAGE";
            this.labelControl_Language.Text = "언어선택";
            // 
            // lookUpEdit_Language
            // 
            this.lookUpEdit_Language.EnterMoveNextControl = true;
            this.lookUpEdit_Language.Location = new System.Drawing.Point(235, 309);
            this.lookUpEdit_Language.Name = "lookUpEdit_Language";
            this.lookUpEdit_Language.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Language.Size = new System.Drawing.Size(115, 18);
            this.lookUpEdit_Language.TabIndex = 14;
            this.lookUpEdit_Language.TabStop = false;
            // 
            // defaultLookAndFeel_Main
            // 
            this.defaultLookAndFeel_Main.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.defaultLookAndFeel_Main.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            // 
            // LoginForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.simpleButton_CANCEL;
            this.ClientSize = new System.Drawing.Size(659, 483);
            this.Controls.Add(this.lookUpEdit_Language);
            this.Controls.Add(this.labelControl_Language);
            this.Controls.Add(this.labelControl_Start);
            this.Controls.Add(this.pictureBox_Login);
            this.Controls.Add(this.checkEdit_SAVE_ID);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl17);
            this.Controls.Add(this.simpleButton_CANCEL);
            this.Controls.Add(this.simpleButton_YES);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "TITLE";
            this.Text = "Login";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LOGIN_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PASSWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SAVE_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Login)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Language.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_CANCEL;
        private DevExpress.XtraEditors.SimpleButton simpleButton_YES;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit_LOGIN_ID;
        private DevExpress.XtraEditors.LabelControl labelControl_LOGIN_ID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_PASSWD;
        private DevExpress.XtraEditors.LabelControl labelControl_LOGIN_PWD;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SAVE_ID;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_Company;
        private System.Windows.Forms.PictureBox pictureBox_Login;
        private DevExpress.XtraEditors.LabelControl labelControl_Start;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_COMP_CD;
        private DevExpress.XtraEditors.LabelControl labelControl_Language;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Language;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel_Main;
    }
}
