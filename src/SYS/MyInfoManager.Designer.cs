namespace SYS
{
    partial class MyInfoManager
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.labelControl_USR_ID = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_USR_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_USR_NM = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_USR_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NEW_PWD = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NEW_PWD = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // labelControl_USR_ID
            // 
            this.labelControl_USR_ID.Location = new System.Drawing.Point(20, 23);
            this.labelControl_USR_ID.Name = "labelControl_USR_ID";
            this.labelControl_USR_ID.Size = new System.Drawing.Size(90, 14);
            this.labelControl_USR_ID.Tag = "USR_ID";
            this.labelControl_USR_ID.Text = "아이디";
            // 
            // textEdit_USR_ID
            // 
            this.textEdit_USR_ID.Location = new System.Drawing.Point(120, 20);
            this.textEdit_USR_ID.Name = "textEdit_USR_ID";
            this.textEdit_USR_ID.Properties.ReadOnly = true;
            this.textEdit_USR_ID.Size = new System.Drawing.Size(200, 20);
            this.textEdit_USR_ID.TabStop = false;
            // 
            // labelControl_USR_NM
            // 
            this.labelControl_USR_NM.Location = new System.Drawing.Point(20, 53);
            this.labelControl_USR_NM.Name = "labelControl_USR_NM";
            this.labelControl_USR_NM.Size = new System.Drawing.Size(90, 14);
            this.labelControl_USR_NM.Tag = "USR_NM";
            this.labelControl_USR_NM.Text = "성명";
            // 
            // textEdit_USR_NM
            // 
            this.textEdit_USR_NM.Location = new System.Drawing.Point(120, 50);
            this.textEdit_USR_NM.Name = "textEdit_USR_NM";
            this.textEdit_USR_NM.Size = new System.Drawing.Size(200, 20);
            this.textEdit_USR_NM.TabIndex = 0;
            // 
            // labelControl_NEW_PWD
            // 
            this.labelControl_NEW_PWD.Location = new System.Drawing.Point(20, 83);
            this.labelControl_NEW_PWD.Name = "labelControl_NEW_PWD";
            this.labelControl_NEW_PWD.Size = new System.Drawing.Size(90, 14);
            this.labelControl_NEW_PWD.Tag = "NEW_PWD";
            this.labelControl_NEW_PWD.Text = "새 비밀번호";
            // 
            // textEdit_NEW_PWD
            // 
            this.textEdit_NEW_PWD.Location = new System.Drawing.Point(120, 80);
            this.textEdit_NEW_PWD.Name = "textEdit_NEW_PWD";
            this.textEdit_NEW_PWD.Properties.PasswordChar = '*';
            this.textEdit_NEW_PWD.Size = new System.Drawing.Size(200, 20);
            this.textEdit_NEW_PWD.TabIndex = 1;
            // 
            // MyInfoManager
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.textEdit_NEW_PWD);
            this.Controls.Add(this.labelControl_NEW_PWD);
            this.Controls.Add(this.textEdit_USR_NM);
            this.Controls.Add(this.labelControl_USR_NM);
            this.Controls.Add(this.textEdit_USR_ID);
            this.Controls.Add(this.labelControl_USR_ID);
            this.Name = "MyInfoManager";
            this.Text = "나의 정보";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_USR_ID;
        private DevExpress.XtraEditors.TextEdit textEdit_USR_ID;
        private DevExpress.XtraEditors.LabelControl labelControl_USR_NM;
        private DevExpress.XtraEditors.TextEdit textEdit_USR_NM;
        private DevExpress.XtraEditors.LabelControl labelControl_NEW_PWD;
        private DevExpress.XtraEditors.TextEdit textEdit_NEW_PWD;
    }
}
